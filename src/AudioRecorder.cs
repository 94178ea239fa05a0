using System;
using System.Threading.Tasks;
using Windows.Media.Capture;
using Windows.Media.MediaProperties;
using Windows.Storage.Streams;

namespace RenleVio
{
    public class AudioRecorder
    {
        MediaCapture capture;
        InMemoryRandomAccessStream buffer;
        Task starting;

        /// <summary>
        /// Starts capturing the default microphone into memory. The start runs on without being
        /// awaited; Stop waits for it.
        /// </summary>
        public void Record()
        {
            starting = Start();
        }

        async Task Start()
        {
            capture = new MediaCapture();
            await capture.InitializeAsync(new MediaCaptureInitializationSettings { StreamingCaptureMode = StreamingCaptureMode.Audio });
            MediaEncodingProfile profile = MediaEncodingProfile.CreateWav(AudioEncodingQuality.Low);
            // The recognition call declares "audio/wav; rate=16000": 16000 Hz, one channel, 16 bits.
            profile.Audio = AudioEncodingProperties.CreatePcm(16000, 1, 16);
            buffer = new InMemoryRandomAccessStream();
            await capture.StartRecordToStreamAsync(profile, buffer);
        }

        /// <summary>
        /// Waits for the start, ends the capture and returns the whole recording as a WAV file's bytes.
        /// </summary>
        public async Task<byte[]> Stop()
        {
            await starting;
            await capture.StopRecordAsync();
            capture.Dispose();
            byte[] bytes = new byte[buffer.Size];
            using (DataReader dataReader = new DataReader(buffer.GetInputStreamAt(0)))
            {
                await dataReader.LoadAsync((uint)buffer.Size);
                dataReader.ReadBytes(bytes);
            }
            buffer.Dispose();
            return bytes;
        }
    }
}
