using System;
using System.Security.Cryptography;
using System.Text;

namespace video_ngp
{
    public static class Utils
    {
        /// <summary>
        /// The same id always gives the same guid, so an object synced again keeps its guid in the core.
        /// </summary>
        public static Guid GuidId(string id)
        {
            using (var md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(id)));
            }
        }
    }
}
