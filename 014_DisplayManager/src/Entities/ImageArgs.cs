/*
 * Event argument types that carry image bytes, one adding the camera id used for filtering.
 */
using System;

namespace DisplayManager.Entities {
    public class ImageArgs: EventArgs {
        public byte[] Image { get; set; }
    }

    public class ImageCamArgs : ImageArgs {
        public string CamId { get; set; }
    }
}
