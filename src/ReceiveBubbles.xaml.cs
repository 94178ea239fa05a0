/*
 * Shows an incoming chat message in a bubble. The caller sets msg, then the handler copies it into
 * receiveTextBox and passes the same text to BaiduAudioCompose.getCompose, awaiting it.
 */
namespace RenleVio
{
    using System;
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
    using global::System.Threading.Tasks;
    using global::System.Net;
    using global::System.IO;

    /// <summary>
    /// Receive 聊天气泡
    /// </summary>
    public sealed partial class ReceiveBubbles : UserControl
    {
        /// <summary>
        /// 发送时填充的字符串
        /// </summary>
        public string msg;

        public ReceiveBubbles()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 加载完毕后，赋值，并且音频合成
        /// </summary>
        private async void receiveTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler reads msg only when it runs, so msg must be set first. A null leaves the
            // box unchanged and skips the audio call.
            if (msg != null)
            {
                this.receiveTextBox.Text = msg;
                // Because the handler is async void, no Task reaches a caller, so nothing upstream
                // waits for or observes this call.
                await BaiduAudioCompose.getCompose(msg);
            }
        }
    }
}
