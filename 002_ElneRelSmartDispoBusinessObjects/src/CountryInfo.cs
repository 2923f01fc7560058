using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// A country as the meta service lists it; nothing in this solution reads its members yet.
    /// </summary>
    [DataContract]
    public class CountryInfo
    {
    }
}
