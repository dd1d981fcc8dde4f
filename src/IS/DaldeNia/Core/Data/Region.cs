/*
 * A region with its name and a code stored as a byte, so the code ranges from 0 to 255.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Регион.
    /// </summary>
    public class Region : DomainObject
    {
        public string Name { get; set; }

        public byte Code { get; set; }
    }
}
