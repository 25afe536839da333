/*
 * Data contract for a laptop, serializing its Guid ID and its name.
 */
using System.Runtime.Serialization;
namespace QuadeNex.WebExtensions.ProductServiceReference {
    [DataContract(Namespace="http://www.QuadeNex.com")]
    public class LaptopDataObject {
        [DataMember] public System.Guid ID { get; set; }
        [DataMember] public string Name { get; set; }
    }
}
