using System;
using System.Data.Objects.DataClasses;
using System.Windows;
using NorviVio.Framework.Utility.Logging;

namespace OperatorProtocol
{
    /// <summary>
    /// Interaction logic for App.xaml. The program is started by the core with the slave id as its
    /// first argument; MainWindow (StartupUri) creates the DebugForm that holds the core link.
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// One log per slave, for example "OperatorProtocol7".
        /// </summary>
        internal static Log4NetRollingFile Log = new Log4NetRollingFile("OperatorProtocol" + DebugForm.GetIdOfSlave());

        /// <summary>
        /// The protocol's pk as text, the form in which a response row keeps its source event in
        /// param3. Inside an Entity Framework query it becomes CAST(pk AS Edm.String) (function
        /// Guid2String of ProtocolModel.csdl), which SQL Server writes in upper case without braces.
        /// </summary>
        [EdmFunction("Intellect1Model", "Guid2String")]
        public static string Guid2String(Guid pk)
        {
            return pk.ToString().ToUpper();
        }
    }
}
