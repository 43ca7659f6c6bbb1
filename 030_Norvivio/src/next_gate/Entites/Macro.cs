/*
 * Wraps a macro config for syncing, and groups the macros found and not found in a request.
 */
namespace next_gate.Entites
{
    public class Macro: Entity
    {
        public Macro(Norvivio.Bl.Logic.MacroConfig macroConfig)
        {
            this.MacroConfig = macroConfig;
        }

        public Norvivio.Bl.Logic.MacroConfig MacroConfig { get; private set; }

        public string Domain { get; set; }

        /// <summary>
        /// Enabled reads and writes MacroConfig.Mode directly, so it needs a non-null MacroConfig;
        /// only ToString tolerates a null config, returning an empty string.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return MacroConfig.Mode.Enabled;
            }
            set
            {
                MacroConfig.Mode.Enabled = value;
            }
        }

        public override string ToString()
        {
            return MacroConfig?.Name ?? string.Empty;
        }
    }

    public class MacrosRequestResult 
    {
        public System.Collections.Generic.List<Macro> Macros { get; set; } = new System.Collections.Generic.List<Macro>();
        public System.Collections.Generic.List<Macro> NotFoundMacros { get; set; } = new System.Collections.Generic.List<Macro>();
    }
}
