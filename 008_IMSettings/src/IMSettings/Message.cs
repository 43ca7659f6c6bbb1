/*
 * Defines a message made of an action, an action parameter and a body of any type. It also defines
 * two value structs, one holding a timer value and one an autoescalation value, each shown through
 * ToString.
 */
using System;


using Newtonsoft.Json;
using System.Windows.Controls;

namespace IMSettings
{
    public class Message
    {
        public string action { get; set;}
        public string paramAction { get; set; }
        public object body { get; set; } 
    }

    // Double click таймер
    public struct Timer
    {
        public string timerValue { get; set; }
        public override string ToString()
        {
            return timerValue;
        }
    }

    // Автоэскалация
    public struct Autoescalation
    {
        public string autoescalationValue { get; set; }
        public override string ToString()
        {
            return autoescalationValue;
        }


    }




}
