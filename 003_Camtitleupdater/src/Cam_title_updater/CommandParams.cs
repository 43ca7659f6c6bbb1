using System;
using System.Linq;

namespace Cam_title_updater
{
    /// <summary>
    /// The updater's command line: "/quiet" (or "-quiet", "/q", "-q", any case) runs the update
    /// without a window.
    /// </summary>
    class CommandParams
    {
        public CommandParams(string[] args)
        {
            Quiet = args != null && args.Any(o =>
            {
                var name = o.TrimStart('/', '-');
                return name.Equals("quiet", StringComparison.OrdinalIgnoreCase) || name.Equals("q", StringComparison.OrdinalIgnoreCase);
            });
        }

        public bool Quiet { get; private set; }
    }
}
