/*
 * Shows an outgoing chat message in a bubble. The caller sets msg and the handler copies it into
 * sendTextBox, with no audio step.
 */
namespace RenleVio
{
    using global::System.Runtime.CompilerServices;
    using global::Windows.UI.Xaml;
    using global::Windows.UI.Xaml.Automation.Peers;
    using global::Windows.UI.Xaml.Automation.Provider;
    using global::Windows.UI.Xaml.Controls;
    using global::Windows.UI.Xaml.Controls.Primitives;
    using global::Windows.UI.Xaml.Data;
    using global::Windows.UI.Xaml.Input;
    using global::Windows.UI.Xaml.Markup;
    using global::Windows.UI.Xaml.Media;
    using global::Windows.UI.Xaml.Media.Animation;
    using global::Windows.UI.Xaml.Navigation;
    using global::Windows.UI.Xaml.Shapes;

    /// <summary>
    /// Send 聊天气泡
    /// </summary>
    public sealed partial class SendBubbles : UserControl
    {
        /// <summary>
        /// 发送时穿过来的字符串
        /// </summary>
        public string msg;
        public SendBubbles()
        {
            // Loads the markup that creates sendTextBox, which the handler then uses.
            this.InitializeComponent();
        }

        private void sendTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            // msg is read only once, when the handler runs, so it must be set before then. A null
            // leaves the box's text as the markup defines it.
            if (msg != null)
            {
                this.sendTextBox.Text = msg;
            }
        }
    }
}
