/*
 * Tests recognition end to end against the local Baidu stub. It points BaiduAudioRecognize's two
 * static URLs at the stub, sends a WAV it builds itself and checks for a success answer with one
 * result that gives the recording's length.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xunit;

namespace RenleVio.Tests
{
    public class BaiduAudioRecognizeTests
    {
        [Fact]
        public async Task RecognizeFetchesATokenAndReturnsTheRecognizedText()
        {
            // Port 0 lets the system pick a free loopback port, which is read and then released so
            // the stub can listen on it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string stub = $"http://127.0.0.1:{((IPEndPoint)free.LocalEndpoint).Port}/";
            free.Stop();
            using HttpListener listener = BaiduStub.Program.Start(stub, "YOUR_APP_ID", "YOUR_SECURITY_KEY");
            BaiduAudioRecognize.tokenURL = stub + "oauth/2.0/token";
            BaiduAudioRecognize.serverURL = stub + "server_api";

            // Half a second of a 16000 Hz, one-channel, 16-bit sawtooth.
            const int samples = 8000;
            MemoryStream wav = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(wav);
            writer.Write("RIFF".ToCharArray());
            writer.Write(36 + 2 * samples);
            writer.Write("WAVEfmt ".ToCharArray());
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)1);
            writer.Write(16000);
            writer.Write(32000);
            writer.Write((short)2);
            writer.Write((short)16);
            writer.Write("data".ToCharArray());
            writer.Write(2 * samples);
            // The samples must not all be zero, or the stub answers err_no 3301; 16000 data bytes
            // at 32000 bytes per second give the expected 0.5.
            for (int i = 0; i < samples; i++)
                writer.Write((short)(i % 100 * 200));

            string answer = await BaiduAudioRecognize.Recognize(wav.ToArray());
            RecognizeResult result = JsonConvert.DeserializeObject<RecognizeResult>(answer);

            Assert.Equal("success.", result.err_msg);
            Assert.Equal("一段0.5秒的录音，", Assert.Single(result.result));
        }
    }
}
