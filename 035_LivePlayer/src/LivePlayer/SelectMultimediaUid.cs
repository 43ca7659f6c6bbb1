using Json;
using LivePlayer.FileProgress;

namespace LivePlayer
{
    /// <summary>
    /// A speaker, microphone or audio-files entry chosen in a layout. Entries are equal when id and type are.
    /// </summary>
    public class SelectMultimediaUid
    {
        public SelectMultimediaUid()
        {
        }

        public SelectMultimediaUid(string id, string type, FilesProgressParams fileParams)
        {
            Id = id;
            Type = type;
            FileParams = fileParams;
        }

        public SelectMultimediaUid(Multimedia multimedia) : this(multimedia.uid.id, multimedia.uid.type, null)
        {
        }

        public SelectMultimediaUid(SelectMultimediaUid uid) : this(uid.Id, uid.Type, uid.FileParams)
        {
        }

        public string Id { get; set; }
        public string Type { get; set; }
        public FilesProgressParams FileParams { get; set; }

        public override bool Equals(object obj)
        {
            SelectMultimediaUid other = obj as SelectMultimediaUid;
            return other != null && other.Id == Id && other.Type == Type;
        }

        public override int GetHashCode()
        {
            return (Id ?? string.Empty).GetHashCode() ^ (Type ?? string.Empty).GetHashCode();
        }
    }

}
