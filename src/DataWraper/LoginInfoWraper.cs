/*
 * Reads login data out of a received ISFSObject: an address and port, an update key, a zone index
 * and a one-byte flag, with ToString for a log line.
 */
using System.Text;

using Sfs2X.Entities.Data;
using SealServerCommon.util;

namespace SealServerCommon.DataWraper
{
    public class LoginInfoWraper : DataObjectBase
    {
        public string ip;
        public int port;
        public int updateKey;
        public int zoneIndex;
        public byte isToss;

        public LoginInfoWraper(ISFSObject Data)
            : base(Data)
        {
        }

        /// <summary>
        /// The getters take no key, so the order of these calls is what pairs each read value with
        /// its field; ToString leaves isToss out.
        /// </summary>
        public override void Parse(ISFSObject Data)
        {
            SFSObjectUtill u = new SFSObjectUtill(Data);

            ip          = u.GetString();
            port        = u.GetInt();
            updateKey   = u.GetInt();
            zoneIndex   = u.GetInt();
            isToss      = u.GetByte();
        }

        public override ISFSObject ToSFSObject()
        {
            return null;
        }

        public override string ToString()
        {
            return "ip:" + ip + ",port:" + port + ",updateKey:" + updateKey + ",zoneIndex:" + zoneIndex;
        }
    }
}
