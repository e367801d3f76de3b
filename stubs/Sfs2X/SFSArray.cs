// Stands in for the SmartFoxServer 2X client API's data classes: only the members that
// SealServerCommon calls, written from those callers.
using System.Collections.Generic;

namespace Sfs2X.Entities.Data
{
    /// <summary>
    /// An ordered list of objects, read back by index.
    /// </summary>
    public interface ISFSArray
    {
        int Size();
        ISFSObject GetSFSObject(int index);
        void AddSFSObject(ISFSObject val);
    }

    public class SFSArray : ISFSArray
    {
        private readonly List<ISFSObject> items = new List<ISFSObject>();

        public static SFSArray NewInstance()
        {
            return new SFSArray();
        }

        public int Size()
        {
            return items.Count;
        }

        public ISFSObject GetSFSObject(int index)
        {
            return items[index];
        }

        public void AddSFSObject(ISFSObject val)
        {
            items.Add(val);
        }
    }
}
