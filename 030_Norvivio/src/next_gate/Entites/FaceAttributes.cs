/*
 * Attributes read from a detected face: temperature, age, gender and evasion.
 */
namespace next_gate.Entites
{
    public class FaceAttributes
    {
        public double Temperature { get; set; }

        public double Age { get; set; }

        public int Gender { get; set; }

        public EEvasion Evasion { get; set; }
    }
}
