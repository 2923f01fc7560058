/*
 * Bit flags for client restrictions; zero denies nothing, and the deny bits combine.
 */
using System;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [Serializable]
    [Flags]
    public enum AllowedClientTypes
    {
        AllowAll=0,
        DenyMobile=1,
        DenyDesktop=2
    }

}
