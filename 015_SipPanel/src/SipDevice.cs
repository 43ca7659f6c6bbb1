using System;
using System.Collections.Generic;

namespace SipPanel
{
    /// <summary>
    /// A configured abonent with its camera, microphones, speaker and the commands it accepts.
    /// </summary>
    public class SipDevice
    {
        public enum AbonentType { DEVICE, OPERATOR, VIRTUAL };

        public string userId;
        public string name;
        public string cam;
        public List<string> microphones;
        public string speaker;
        public string priority;
        public AbonentType type;
        public List<SipCommand> commands;
        public Boolean deleteAfterCall;
        public Boolean unknown;     // абонент из настроек SIP-сервера
            // false - ми отслеживаем певключения абонентов OPERATOR и VIRTUAL
            // true -  абонент просто пытается ставить соединения, это устройства
            // внешнего SIP-серверва

        public SipDevice()
        {
            this.commands = new List<SipCommand>();
            this.microphones = new List<string>();
            // A device with no configured priority gets the largest int, stored as the text
            // "2147483647".
            this.priority = Int32.MaxValue.ToString();
            this.deleteAfterCall = false;
            this.unknown = false;
        }
    };
}
