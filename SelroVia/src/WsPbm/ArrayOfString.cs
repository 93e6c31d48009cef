using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SelroVia.WsPbm
{
    /// <summary>
    /// A list of texts as the PBM service sends it.
    /// </summary>
    [CollectionDataContract(Name = "ArrayOfString", Namespace = "http://tempuri.org/", ItemName = "string")]
    public class ArrayOfString : List<string>
    {
    }
}
