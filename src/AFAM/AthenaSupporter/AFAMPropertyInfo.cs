/*
 * Data contract for one exported property, pairing its name with its formula text.
 */
using System.Runtime.Serialization;

namespace AFAM.AthenaSupporter
{
    [DataContract]
    public class AFAMPropertyInfo
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Formula { get; set; }
    }
}
