namespace SipPanel
{
    /// <summary>
    /// The two ends of an archived call: the operator side and the device side.
    /// </summary>
    public class PeripheralEnvironment
    {
        public string deviceId;
        public string deviceCam;
        public string deviceMic;
        public string operatorId;
        public string operatorCam;
        public string operatorMic;
    }
}
