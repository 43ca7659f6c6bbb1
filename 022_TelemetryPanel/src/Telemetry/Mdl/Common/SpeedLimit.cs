/*
 * Exposes a named pair of minimum and maximum values stored as two parameters of a Msg. MinVal and
 * MaxVal read and write those parameters directly, so every change lands in the Msg passed to the
 * constructor.
 */
using DRAREREX.Misc;

namespace Telemetry.Mdl.Common
{
    public class SpeedLimit
    {
        protected Msg m_params_in;
        protected string m_min_param = string.Empty;
        protected string m_max_param = string.Empty;

        public SpeedLimit(string name, Msg params_in, string min_param, string max_param)
        {
            m_min_param = min_param;
            m_max_param = max_param;

            Name = name;
            m_params_in = params_in;

            // These defaults are written back into the Msg: an empty minimum becomes "1", and an
            // empty or "0" maximum becomes "10". Only the empty string and "0" are checked here.
            this.MinVal = this.MinVal == string.Empty ? "1" : this.MinVal;
            this.MaxVal = this.MaxVal == string.Empty ? "10" : this.MaxVal;
            this.MaxVal = this.MaxVal == "0" ? "10" : this.MaxVal;
        }

        public string Name { get; set; }

        public string MinVal
        {
            get
            {
                return m_params_in.GetParam(m_min_param);
            }
            set
            {
                m_params_in.SetParam(m_min_param, value);
            }
        }

        public string MaxVal
        {
            get
            {
                return m_params_in.GetParam(m_max_param);
            }
            set
            {
                m_params_in.SetParam(m_max_param, value);
            }
        }
    }
}
