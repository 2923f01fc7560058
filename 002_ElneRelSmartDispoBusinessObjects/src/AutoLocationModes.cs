/*
 * Four serializable automatic-location modes, with Off as the zero default.
 */
using System;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [Serializable]
    public enum AutoLocationModes
    {
        Off,
        OnlyLocation,
        LocationOrDefault,
        LocationOrTransfer
    }
    

}
