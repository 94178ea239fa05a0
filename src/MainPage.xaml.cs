/*
 * Records speech, sends it for recognition, and shows the recognized text and its English
 * translation as a pair of chat bubbles in panel. Recording is started either by a button click,
 * which stops it when the user closes a dialog, or by a press-and-hold, which stops it when the
 * hold ends. Both paths store the capture in the shared recorder field and then call
 * RecognizeAndTranslate, which reads that field, so a recording must be started before it runs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.Storage.Streams;
using Windows.Media.Core;
using Windows.Media.Playback;
using Windows.Media.MediaProperties;
using Windows.Media.Audio;
using Windows.Media.Capture;
using Windows.Media.Render;
using Windows.Storage;
using Windows.Media.Transcoding;
using System.Net.WebSockets;
using Windows.Networking;
using Newtonsoft.Json;

namespace RenleVio
{
    public sealed partial class MainPage : Page
    {
        /// <summary>
        /// Set to a new AudioRecorder at each start of a recording and read by
        /// RecognizeAndTranslate to stop it; a later start replaces the earlier instance.
        /// </summary>
        public AudioRecorder recorder;

        public MainPage()
        {
            this.InitializeComponent();            
        }
        private void HamburgerButton_Click(object sender, RoutedEventArgs e)
        {
            MySplitView.IsPaneOpen = !MySplitView.IsPaneOpen;
        }
        private async void IconsListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the info item reacts; selecting any other item does nothing here.
            if (InfoListBoxItem.IsSelected)
            {
                MessageDialog md = new MessageDialog("一款能即时翻译的App\r\n更新内容：\r\n1、修复了少量bug\r\n2、添加错误处理机制，运行更加稳定\r\n3、使用单例模式，优化内存占用\r\n4、增加录音提示音\r\n5、优化自适应文本气泡", "关于 百度云翻译");
                await md.ShowAsync();
            }
        }
        private async void RecognizeClick(object sender, RoutedEventArgs e)
        {
            Sound.Source = new Uri("ms-appx:///Assets/Speech On.wav");
            Sound.Play();
            // Recording starts before the dialog opens and runs for as long as the dialog stays
            // open.
            recorder = new AudioRecorder();
            recorder.Record();
            ContentDialog contentDialog = new ContentDialog();
            TextBlock textBlock1 = new TextBlock { Text = "采集语音数据中", Style = (Style)Application.Current.Resources["SubheaderTextBlockStyle"] };
            contentDialog.Title = "提示";
            contentDialog.Content = textBlock1;
            contentDialog.MaxWidth = ActualWidth;
            contentDialog.PrimaryButtonText = "说完了";
            // Waiting for the dialog to close is what marks the end of the spoken input.
            await contentDialog.ShowAsync();

            // The ring stays visible while recognition and translation are running.
            ring.Visibility = Visibility.Visible;
            await RecognizeAndTranslate();
            ring.Visibility = Visibility.Collapsed;
            Sound.Source = new Uri("ms-appx:///Assets/Speech Sleep.wav");
            Sound.Play();
            // Scrolls to the bottom so that the newly added bubbles are in view.
            Scroll.ChangeView(null, Scroll.ScrollableHeight, null);
        }

        /// <summary>
        /// Stops the recorder, sends the bytes for recognition, and adds either the recognized and
        /// translated pair or a fixed pair of failure bubbles; any exception is shown in a dialog
        /// instead.
        /// </summary>
        private async Task RecognizeAndTranslate()
        {
            try
            {
                byte[] bytes = await recorder.Stop();
                string jsonstr = await BaiduAudioRecognize.Recognize(bytes);
                RecognizeResult jsonobj = JsonConvert.DeserializeObject<RecognizeResult>(jsonstr);
                // The status must equal this exact string; any other value takes the failure
                // branch.
                if (jsonobj.err_msg == "success.")
                {
                    SendBubbles sb = new SendBubbles();

                    // Only the first recognition candidate is used, and a trailing U+FF0C
                    // character is dropped.
                    string text = jsonobj.result[0];
                    if (text[text.Length - 1] == 0xff0c)
                        text = text.Remove(text.Length - 1);

                    sb.msg = text;
                    panel.Children.Add(sb);

                    ReceiveBubbles rb = new ReceiveBubbles();
                    // The source language is left to auto-detection and the target is English;
                    // only the first translated segment is shown.
                    Translate translate = await BaiduTransApi.getTransResult(sb.msg, "auto", "en");
                    rb.msg = translate.trans_result[0].dst;
                    panel.Children.Add(rb);
                }
                else
                {                    
                    SendBubbles sb = new SendBubbles();
                    sb.msg = "@#$% ^ &???什么鬼";
                    panel.Children.Add(sb);

                    ReceiveBubbles rb = new ReceiveBubbles();
                    rb.msg = "对不起，我没有听明白";
                    panel.Children.Add(rb);
                }
            }
            catch (Exception ex)
            {
                MessageDialog md = new MessageDialog(ex.Message, "提示");
                await md.ShowAsync();
            }
        }

        /// <summary>
        /// A hold drives the whole cycle through its states: Started begins recording, Completed
        /// recognizes and translates, and Canceled only stops the capture.
        /// </summary>
        private async void recognizeBtn_Holding(object sender, HoldingRoutedEventArgs e)
        {
            if (e.HoldingState == Windows.UI.Input.HoldingState.Started)
            {
                Sound.Source = new Uri("ms-appx:///Assets/Speech On.wav");
                Sound.Play();
                recorder = new AudioRecorder();
                recorder.Record();
            }
            else if (e.HoldingState == Windows.UI.Input.HoldingState.Completed)
            {
                ring.Visibility = Visibility.Visible;
                await RecognizeAndTranslate();
                ring.Visibility = Visibility.Collapsed;
                Sound.Source = new Uri("ms-appx:///Assets/Speech Sleep.wav");
                Sound.Play();
            }
            else if (e.HoldingState == Windows.UI.Input.HoldingState.Canceled)
            {
                // A canceled hold drops the recording, but the capture still has to end.
                _ = recorder.Stop();
            }
        }
    }
}
