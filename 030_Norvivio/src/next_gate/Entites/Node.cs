/*
 * Cluster node names with selection and reachability flags, and a wrapper array of nodes.
 */
namespace next_gate.Entites
{
    public class ClusterNode
    {
        public string NodeName { get; set; }
        public bool Selected { get; set; }

        public bool IsReachable { get; set; }
    }

    public class Nodes 
    { 
        public ClusterNode[] ClusterNodes { get; set; }
    }
}
