/*
 * Client kind codes with explicit numbers zero through seven, so the values do not depend on
 * declaration order.
 */
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ElneRel.SmartDispo.BusinessObjects
{
    public enum ClientType
    {
        stUnknown=0,

        stDesktop=1,

        stMobile=2,

        stWorker=3,

        stService=4,

        stImport=5,

        stWeb=6,

        stLite = 7
    }
}
