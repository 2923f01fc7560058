/*
 * Background queue action codes numbered from one, so zero matches none.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
    public enum BackgroundQueueActions
    {
        qaGeocode = 1,
        qaCheckGeofence = 2,
        qaCreatePDF = 3,
    }

}
