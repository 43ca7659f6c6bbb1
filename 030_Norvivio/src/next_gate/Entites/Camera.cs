/*
 * Wraps a domain camera with the ids and flags used for syncing, and compares cameras by Id, Name
 * and access point.
 */
using System.Collections.Generic;

namespace next_gate.Entites
{
    public class Camera: Entity
    {
        /// <summary>
        /// Cam is set only here, so the wrapped domain camera can't be swapped after construction.
        /// </summary>
        public Camera(Norvivio.Bl.Domain.Camera camera)
        {
            this.Cam = camera;
        }

        public Norvivio.Bl.Domain.Camera Cam
        {
            get;
            private set;
        }
        public string GrabberId { get; set; }
        public string Domain { get; set; }

        public override string ToString()
        {
            return string.Format("{0} ({1})", Cam.AccessPoint, Name);
        }

        public bool Enabled { get; set; }
    }
    
    /// <summary>
    /// Cameras that are equal always share Id and Name, so a hash over those two fields stays
    /// consistent with Equals, which also checks the access point.
    /// </summary>
    public class CameraComparer : System.Collections.Generic.IEqualityComparer<Camera>
    {
        public bool Equals(Camera x, Camera y)
        {
            //Check whether the compared objects reference the same data. 
            if (object.ReferenceEquals(x, y))
            {
                return true;
            }
            if (x is null || y is null)
            {
                return false;
            }
            return x.Id == y.Id && x.Name == y.Name && x.Cam.AccessPoint == y.Cam.AccessPoint;
        }

        public int GetHashCode(Camera product)
        {
            //Check whether the object is null 
            if (product is null) return 0;
            return product.Id.GetHashCode() ^ product.Name.GetHashCode();
        }
    }
}
