using System;
using Csla;
using Jalvovia.Core;

namespace Main.Options
{ 
    /// <summary>
    /// Serializable so CSLA can copy the list across its data portal.
    /// </summary>
    [Serializable]
    public class UploadFileList : BusinessListBase<UploadFileList, FileUpdate4Server>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UploadFileList" /> class.
        /// </summary>
        public UploadFileList()
        {
        }

        /// <summary>
        /// Gets the <see cref="FileUpdate4Server"/> at the specified id.
        /// </summary>
        /// <value></value>
        public FileUpdate4Server this[string id]
        {
            // Linear scan by Id; the first match wins when Ids repeat, and null means no match.
            get
            {
                foreach (var item in this)
                {
                    if (item.Id.Equals(id))
                        return item;
                }
                return null;
            }
        }
    }
}
