/*
 * A plain settings object shaped for XmlSerializer: public read-write properties. The two table
 * lists are written as arrays of Table elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PELDEBEX.ServerCluster.Sync.Offline
{
    /// <summary>
    /// The offline sync service's settings (OfflineSync.xml in the service's folder).
    /// </summary>
    public class OfflineSyncConfig
    {
        public string DestServerIP { get; set; }

        public int DestServerTcpPort { get; set; }

        public string Username { get; set; }

        /// <summary>Kept encrypted (Encryption.EncryptRegistry).</summary>
        public string Password { get; set; }

        public bool IsOfflineServer { get; set; }

        public bool IsSyncAllUsers { get; set; }

        public bool IsSyncUserLicenseTable { get; set; }

        /// <summary>
        /// Each name becomes a Table element inside EntityTables. The list starts empty, so a file
        /// that lacks the element still yields an empty list rather than null.
        /// </summary>
        [XmlArrayItem("Table")]
        public List<string> EntityTables { get; set; } = new List<string>();

        [XmlArrayItem("Table")]
        public List<string> RelationTables { get; set; } = new List<string>();
    }
}
