/*
 * Entity for a face-capture camera, holding the id of its Firserver.
 */
namespace next_gate.Entites
{
    public class CamFaceCapture : Entity
    {
        public string FirserverId { get; set; }
    }
}
