/*
 * One cell of a layout: the camera it shows, its display order, a cached image, its position,
 * dewarp settings and a PTZ switch. A cell counts as empty when it has no camera id.
 * IsEqualsParams is the looser comparison used to match layouts, while Equals compares more
 * fields.
 */
using Newtonsoft.Json;

namespace DisplayManager.Layout
{
    public class Cell
    {
        /// <summary>
        /// Serialized by Json.NET under the name "Id", so JSON "Id" maps to CameraId.
        /// </summary>
        [JsonProperty("Id")]
        public string CameraId { get; set; }
        public int Order { get; set; }
        public byte[] Image { get; set; }
        public Position Position { get; set; }
        public Dewarp Dewarp { get; set; }
        public bool DisablePtz { get; set; }

        
        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(CameraId);
        }

        /// <summary>
        /// Resets order, camera, dewarp and PTZ; Position and Image are left as they are.
        /// </summary>
        public void Empty()
        {
            Order = -1;
            CameraId = null;
            this.Dewarp = null;
            DisablePtz = false;
        }

        /// <summary>
        /// Two empty cells match whatever their other fields; non-empty cells match on camera id,
        /// Position.IsEqual and order, with Dewarp, DisablePtz and Image ignored. Position must be
        /// non-null for a non-empty cell.
        /// </summary>
        public bool IsEqualsParams(Cell cell)
        {
            if (IsEmpty() != cell.IsEmpty()) return false;
            if (IsEmpty()) return true;
            return 
                CameraId == cell.CameraId && 
                this.Position.IsEqual(cell.Position) &&
                Order == cell.Order;
        }

        /// <summary>
        /// Only the image array is copied; Position and Dewarp are shared with the original.
        /// </summary>
        public Cell Clone()
        {
            return new Cell()
            {
                CameraId = CameraId,
                Order = Order,
                Image = Image == null ? null : (byte[])Image.Clone(),
                Position = Position,
                Dewarp = Dewarp,
                DisablePtz = DisablePtz
            };
        }

        public override bool Equals(object obj)
        {
            var other = obj as Cell;
            if (other == null) return false;
            if (!Entities.Entity.IsEq(CameraId, other.CameraId)) return false;
            if (Order != other.Order) return false;
            // Position and Dewarp are compared with != here, unlike IsEqualsParams, and Image is
            // not compared at all.
            if (Position != other.Position) return false;
            if (Dewarp != other.Dewarp) return false;
            if (DisablePtz != other.DisablePtz) return false;
            return true;
        }
    }
}
