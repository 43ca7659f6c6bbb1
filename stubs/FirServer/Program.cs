// Stand-in for the face server ("firserver") HTTP endpoint that 030_Norvivio's video_ngp posts each complete face
// capture to: POST http://<ip>:10000/firserver/FaceCapture with a JSON body (Id, FirserverId, CamFaceCaptureId,
// Timestamp, Temperature, Age, Gender, Evasion, Confidence, Image and Fir in base64). It checks the body, prints one line
// per capture ("[face] Id=... Image=N bytes Fir=N bytes ...") and answers 200, or 400 for a body it cannot read.
// Run: FirServer.exe [PREFIX]   (default http://127.0.0.1:10000/firserver/)
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json.Linq;

namespace FirServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:10000/firserver/");
            listener.Start();
            Console.WriteLine("FirServer listening on " + string.Join(" ", listener.Prefixes));
            while (true)
            {
                var context = listener.GetContext();
                int status = 200;
                try
                {
                    if (context.Request.HttpMethod != "POST" || !context.Request.Url.AbsolutePath.EndsWith("/FaceCapture"))
                    {
                        status = 404;
                    }
                    else
                    {
                        string body;
                        using (var reader = new StreamReader(context.Request.InputStream))
                            body = reader.ReadToEnd();
                        var capture = JObject.Parse(body);
                        var image = Convert.FromBase64String((string)capture["Image"]);
                        var fir = Convert.FromBase64String((string)capture["Fir"]);
                        Console.WriteLine($"[face] Id={capture["Id"]} FirserverId={capture["FirserverId"]} CamFaceCaptureId={capture["CamFaceCaptureId"]} " +
                            $"Timestamp={capture["Timestamp"]} Age={capture["Age"]} Gender={capture["Gender"]} Evasion={capture["Evasion"]} " +
                            $"Temperature={capture["Temperature"]} Confidence={capture["Confidence"]} Image={image.Length} bytes Fir={fir.Length} bytes");
                    }
                }
                catch (Exception e)
                {
                    status = 400;
                    Console.WriteLine("[error] " + e.Message);
                }
                context.Response.StatusCode = status;
                context.Response.Close();
            }
        }
    }
}
