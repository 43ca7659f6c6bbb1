using System;
using System.Data.Objects;

namespace OperatorProtocol
{
    /// <summary>
    /// A row of the core's PROTOCOL table: an event or an operator's response to one. A response
    /// (action RESPONSE_*) keeps the comment in param0, the operator id in param1, the answered
    /// object as "type:id" in param2 and the pk of the answered event in param3.
    /// </summary>
    public class PROTOCOL
    {
        public Guid pk { get; set; }
        public string objtype { get; set; }
        public string objid { get; set; }
        public string action { get; set; }
        public string param0 { get; set; }
        public string param1 { get; set; }
        public string param2 { get; set; }
        public string param3 { get; set; }
        public DateTime? date { get; set; }
    }

    /// <summary>
    /// The protocol database (model ProtocolModel.csdl/.ssdl/.msl, embedded in this assembly). The
    /// connection string comes from MainWindow.GenerateConnectionString.
    /// </summary>
    public class Intellect1Entities : ObjectContext
    {
        private ObjectSet<PROTOCOL> m_PROTOCOL;

        public Intellect1Entities(string connectionString)
            : base(connectionString, "Intellect1Entities")
        {
        }

        public ObjectSet<PROTOCOL> PROTOCOL
        {
            get
            {
                if (m_PROTOCOL == null)
                    m_PROTOCOL = CreateObjectSet<PROTOCOL>("PROTOCOL");
                return m_PROTOCOL;
            }
        }
    }
}
