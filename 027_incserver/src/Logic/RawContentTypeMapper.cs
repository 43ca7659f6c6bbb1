using System.ServiceModel.Channels;

namespace inc_server.Logic
{
    /// <summary>
    /// The REST operations take their body as a Stream (and read the JSON themselves), so every request body,
    /// "application/json" included, is handed to them raw.
    /// </summary>
    public class RawContentTypeMapper : WebContentTypeMapper
    {
        public override WebContentFormat GetMessageFormatForContentType(string contentType)
        {
            return WebContentFormat.Raw;
        }
    }
}
