/*
 * Fetches single archive frames over a client connection of its own. Connect must run first: it
 * closes any previous client, opens a new one on port 900 and creates the TaskProcessor that
 * QueryVideoFrame uses. QueryVideoFrame sends an ARCH_FRAME_TIME_NEAREST request tagged with a new
 * GUID. connector_OnBitmap answers it by encoding the received bitmap as JPEG and completing the
 * task with a message that carries the image in base64 and the subtitles. Dispose releases the
 * processor first, then the client.
 */
using System;
using System.Threading.Tasks;
using DRAREREX.Misc;
using Iidk;

namespace Inc_Manager
{
    public class VideoRequest : IDisposable
    {
        private  Iidk.Client _client;
        public const String RequestParamName = @"id";

        private TaskProcessor _asyncProcessor;

        public VideoRequest()
        {

        }

        public void Connect(string ip)
        {
         
            // A new GUID gives each connection a distinct client id, in the form
            // Inc_Manager:<source id>.<guid>.
            string client_id = String.Format("Inc_Manager:{0}.{1}", MainWindow.Settings.SourceId, Guid.NewGuid().ToString());

            CloseClientConnection();
            _client = new Client(client_id, ip, 900, Client.ResponceType.ResponceTypeRaw, false, false);
            _client.OnBitmap += connector_OnBitmap;
            _client.RegisterBitmapExHandler();
            _asyncProcessor = new TaskProcessor(nameof(RequestParamName), (o) => _client.SendMsgAsync(o.ToString()), 20 * 1000);

            _client.Connect();
        }

        private void CloseClientConnection()
        {
            if (_client != null)
            {
                _client.OnBitmap -= connector_OnBitmap;

                if(_client.IsConnected)
                    _client.Disconnect();

                _client.Dispose();
            }
        }

        private static System.Drawing.Imaging.ImageCodecInfo getEncoder(System.Drawing.Imaging.ImageFormat format)
        {
            var codecs = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders();
            foreach (var codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        void connector_OnBitmap(object sender, Client.BitmapEventArgs e)
        {
            try
            {
                var jpgEncoder = getEncoder(System.Drawing.Imaging.ImageFormat.Jpeg);
                using (var encoderParams = new System.Drawing.Imaging.EncoderParameters(1))
                {
                    var myEncoder = System.Drawing.Imaging.Encoder.Quality;
                    var myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(myEncoder, (long)100);

                    encoderParams.Param[0] = myEncoderParameter;

                    using (var ms = new System.IO.MemoryStream())
                    {
                        e.Image.Save(ms, jpgEncoder, encoderParams);

                        // Missing titles become an empty string, so the subtitles parameter is
                        // always set.
                        var text = e.Titles ?? String.Empty;

                        var msg = new Msg("");
                        msg.SetParam("imageBase64", Convert.ToBase64String(ms.ToArray()));
                        msg.SetParamToBase64("subtitles", text);

                        // Completes the pending QueryVideoFrame task whose GUID equals the frame's
                        // RequestID. Any exception in this handler, such as a malformed id, is
                        // swallowed.
                        _asyncProcessor.Responce(Guid.Parse(e.RequestID), msg);
                    }
                }
            }
            catch (Exception)
            {
            }

        }


      public Task<TaskProcessor.Result<Client>> QueryVideoFrame(string cam_id, DateTime timestamp)
        {
            var request_id = Guid.NewGuid();

            var query = new Msg("CAM", cam_id??"", "ARCH_FRAME_TIME_NEAREST");
            // The timestamp is converted to local time first; ToLocalTime treats a value of
            // Unspecified kind as UTC.
            query.SetParam("time", timestamp.ToLocalTime().ToString("dd-MM-yy HH:mm:ss.fff"));
            query.SetParam(RequestParamName, request_id);
            query.SetParamInt("flush_streams", 1);

            return _asyncProcessor.ExecuteAsyncTask(_client, request_id, query, 0);
        }

        public void Dispose()
        {
            // The processor is released before the client it sends through.
            if (_asyncProcessor != null)
            {
                _asyncProcessor.Disconnect();
                _asyncProcessor.Dispose();
            }

            CloseClientConnection();
        }
    }
}
