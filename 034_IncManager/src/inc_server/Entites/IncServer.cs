/*
 * One server's connection description with its selectable processors and a connection flag;
 * ToString gives name[id] - ipAddress.
 */
namespace inc_server.Entites
{
    public class IncServer
    {
        public string id { get; set; }
        public string name { get; set; }
        public bool @checked { get; set; }
        /// <summary>
        /// These defaults apply unless an instance overwrites them.
        /// </summary>
        public int EventPort = 2439;
        public int Port = 22440;
        public string ipAddress { get; set; }
        public IncServerProcessor[] incServerProcessors { get; set; }
        public bool IsConnected { get; set; }

        public override string ToString()
        {
            return name + "[" + id + "] - " + ipAddress;
        }
    }

   
}
