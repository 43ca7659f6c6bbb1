using System;

namespace SipPanel
{
    /// <summary>
    /// Measures a call's duration. Start while running keeps the first start, so a resumed call
    /// goes on counting; Stop freezes the value.
    /// </summary>
    public class TimerDurationcall
    {
        private DateTime m_start;
        private DateTime m_stop;
        private bool m_started;
        private bool m_running;

        public void Start()
        {
            if (m_running)
                return;
            m_start = DateTime.Now;
            m_started = true;
            m_running = true;
        }

        public void Stop()
        {
            if (!m_running)
                return;
            m_stop = DateTime.Now;
            m_running = false;
        }

        public TimeSpan GetDuration()
        {
            if (!m_started)
                return TimeSpan.Zero;
            return (m_running ? DateTime.Now : m_stop) - m_start;
        }
    }
}
