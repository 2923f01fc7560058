using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;


namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// The values are explicit and start at 1, so 0 is not a defined reserve type.
    /// </summary>
    public enum AssetLocationReserveTypes
    {
        Released = 1,
        Reserved =2,
        FixReserved =3,
        Delivered = 4,
        Maintenance = 5,
        Transport = 6,
    }

    /// <summary>
    /// Flag values, so several states can be set at once. Unprocessed is 0 and means no flag is
    /// set.
    /// </summary>
    [Flags]
    public enum AssetLocationTimespanProcessingStates
    {
        Unprocessed = 0,
        PickingPrepared = 1,
        PickingPlanned = 2,
        PickingConfirmed = 4,
        DeliveryPrepared = 8,
        DeliveryPlanned = 16,
        DeliveryConfirmed = 32,
        EndPickingPrepared = 64,
        EndPickingPlanned = 128,
        EndPickingConfirmed = 256,
        EndTransportPrepared = 512,
        EndTransportPlanned = 1024,
        EndTransportConfirmed = 2048,
        Completed = 4096,
    }

    /// <summary>
    /// Flags-style values on a uint base, although no Flags attribute is applied.
    /// </summary>
    public enum AssetPositionStates : uint
    {
        None = 0,
        Standstill = 1,
        Moving = 2,
        Ignition = 4,
    }

    /// <summary>
    /// Art der BT-Typzuordnung.
    /// </summary>
    public enum AttributeDataTypes
    {
        /// <summary>
        /// String.
        /// </summary>
        adtText = 1,

        /// <summary>
        /// Double.
        /// </summary>
        adtDouble=2,

        /// <summary>
        /// DateTime.
        /// </summary>
        adtDateTime=3,

        /// <summary>
        /// Integer.
        /// </summary>
        adtInteger=4,

        /// <summary>
        /// Collection von Strings.
        /// </summary>
        adtTextList=5,

        /// <summary>
        /// Collection von Doubles.
        /// </summary>
        adtDoubleList=6,

        /// <summary>
        /// Collection von DateTimes.
        /// </summary>
        adtDateTimeList=7,

        /// <summary>
        /// Collection von Integers.
        /// </summary>
        adtIntegerList=8,

        /// <summary>
        /// Entität.
        /// </summary>
        adtEntity=9,

        /// <summary>
        /// Entitätenliste.
        /// </summary>
        adtEntityList=10
    };
    /// <summary>
    /// Die Angabe, wie der Wert für die Anzeige zu formatieren ist.
    /// </summary>
    public enum AttributeValueFormats
    {
        /// <summary>
        /// Wert nicht gesetzt.
        /// </summary>
        avfNotSet=0,

        /// <summary>
        /// Darstellung als Ganzzahl.
        /// </summary>
        avfInteger=0x1,

        /// <summary>
        /// Darstellung als Boolean.
        /// </summary>
        avfBoolean=0x2,

        /// <summary>
        /// Darstellung als Fließkommazahl.
        /// </summary>
        avfFloat=0x10,

        /// <summary>
        /// Darstellung als Datum/Uhrzeit.
        /// </summary>
        avfDateTime=0x21,

        /// <summary>
        /// Darstellung als Datum (ohne Uhrzeit).
        /// </summary>
        avfDate=0x22,

        /// <summary>
        /// Darstellung als Text.
        /// </summary>
        avfText=0x31,

        /// <summary>
        /// Darstellung als URL.
        /// </summary>
        avfURL=0x32
    };

    /// <summary>
    /// Art des geschlossenen Verfahrens zur Berechnung der Vergütung.
    /// </summary>
    public enum CalculationMethods
    {
        /// <summary>
        /// Arbeitsstunden (alle Stunden von 00:00:00 bis 23:59:59).
        /// </summary>
        cmWorkingHours,

        /// <summary>
        /// Betriebsstunden (alle Arbeitsstunden zwischen den Arbeitszeiten eines Planungsortes).
        /// </summary>
        cmOperatingHours,

        /// <summary>
        /// Vorgangsstunden (Zeit von Start bis Ende, Zeiten zwischen Start und Ende)
        /// </summary>
        cmActivityHours,

        /// <summary>
        /// Tagessätzen (Vorgangsstunden multipliziert mit Stundensatz geteilt durch 8)
        /// </summary>
        cmDailyRate

    };

    /// <summary>
    /// Vergleichsmethode für die Berechnung der Vergütung.
    /// </summary>
    public enum ComparisonMethods
    {
        /// <summary>
        /// Vergütung ist größer als Zielvorgabe.
        /// </summary>
        cmGreater,

        /// <summary>
        /// Vergütung ist kleiner als Zielvorgabe.
        /// </summary>
        cmLess
    };



}
