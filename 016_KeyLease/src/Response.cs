/*
 * Plain property classes shaped like response payloads, grouped by region: node info with tickets,
 * nodes, leases with a ttl, lease ids for deletion, and a return result with proceeded and
 * declined lease ids. They contain no logic or validation. Every property has a public getter and
 * setter, so the classes can be filled by property name.
 */
using System;
using System.Collections.Generic;

namespace KeyLease
{
    #region getInfo

    public class nodeInfo
    {
        public string uniqueNodeId { get; set; }
        public string nodeName { get; set; }

        public List<Ticket> tickets { get; set; }
    }

    public class Ticket
    {
        public string domainName { get; set; }
        public string nodeName { get; set; }
    }    

    #endregion getInfo


    #region getNodeKeys

    /// <summary>
    /// A Node wraps an id and a nested nodeInfo. Its tickets list is null until it is set.
    /// </summary>
    public class Node
    {
        public string id { get; set; }
        public nodeInfo nodeInfo { get; set; }
    }


    #endregion getNodeKeys

    #region getKeys

    public class Lease
    {
        public string id { get; set; }
        public string type { get; set; }
        public Int32 count { get; set; }    //количество использований (активных сессий)
    }
    /// <summary>
    /// The ttl is a 64-bit count that sits beside the lease list.
    /// </summary>
    public class Leases
    {
        public Int64 ttl { get; set; }
        public List<Lease> leases { get; set; }
    }
    #endregion getKeys

    #region DelKey
    public class LeaseDel
    {
        public string id { get; set; }
    }

    public class LeasesDel
    {
        public List<LeaseDel> leases { get; set; }
    }

    #endregion DelKey


    #region returnKey
    public class LeaseRet
    {
        public string id { get; set; }
    }
    public class LeasesRet
    {
        public Int64 ttl { get; set; } //Сколько осталось жить
        public string id { get; set; }
        public List<LeaseRet> proceeded { get; set; } //Для истории!
        public List<LeaseRet> declined { get; set; }   //Для истории!    	
    }


    #endregion returnKey
}
