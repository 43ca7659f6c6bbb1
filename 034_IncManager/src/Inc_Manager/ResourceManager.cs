/*
 * Loads the image files kept in the Inc_Manager_Resources folder next to the executing assembly,
 * loading each image type at most once and sharing one instance. Each property asks getImage for
 * its EImageType. getImage returns the cached ImageSource if there is one; otherwise it builds one
 * from the file named in _pathes and stores it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Inc_Manager
{
    public class ResourceManager
    {
        /// <summary>
        /// Created eagerly with the class; the private constructor keeps it the only instance.
        /// </summary>
        private static readonly ResourceManager instance = new ResourceManager();

        private readonly Dictionary<EImageType, string> _pathes = new Dictionary<EImageType, string>()
      {
        {EImageType.Camera, "camera.png"},
        {EImageType.LockedLocal, "LocalLocked.png"},
        {EImageType.LockedRemote, "RemoteLocked.png"}
      };
        private readonly Dictionary<EImageType, ImageSource> _images = new Dictionary<EImageType, ImageSource>();

        public enum EImageType
        {
            Camera,
            LockedLocal,
            LockedRemote
        }

        private ResourceManager() {}

        public static ResourceManager Instance
        {
            get { return instance; }
        }

        public string Folder
        {
            get
            {
              var dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
              return dir + @"\Inc_Manager_Resources";
            }
        }

        private ImageSource getImage(EImageType imageType)
        {
            ImageSource img;
            if (_images.TryGetValue(imageType, out img))
                return img;

            var bitmap = new BitmapImage();
            bitmap.BeginInit();
            // OnLoad reads the whole file during EndInit, so the file is not held open after
            // loading.
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            // For example, Camera resolves to <assembly folder>\Inc_Manager_Resources\camera.png.
            bitmap.UriSource = new Uri(Folder + @"\" + _pathes[imageType]);
            bitmap.EndInit();

            img = bitmap;
            _images[imageType] = img;

            return img;
        }

        public ImageSource CameraImage
        {
          get { return getImage(EImageType.Camera); }
        }

        public ImageSource LockedLocalImage
        {
            get { return getImage(EImageType.LockedLocal); }
        }

        public ImageSource LockedRemoteImage
        {
            get { return getImage(EImageType.LockedRemote); }
        }
    }
}
