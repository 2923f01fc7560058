/*
 * Lists negative status codes for errors: general ones in steps of tens and hundreds down to -500,
 * then -501 to -518 for specific input cases, then -600 and -601.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum ErrorStatusCodes
  {
    escException = -10,
    escLocked = -20,
    escSession = -100,
    escUserAlreadyExists = -200,
    escPermission = -300,
    escDatabase = -400,
    /// <summary>
    /// The specific input codes follow this one by one from -501, so values stay unique only if a
    /// new one takes the next free number, -519.
    /// </summary>
    escInvalidInputData = -500,
    escAAStartInPast = -501,
    escAAStartAfterEnd = -502,
    escAAAssetIDInvalid = -503,
    escAALocationIDInvalid = -504,
    escAAAssetNotOnLocation = -505,
    escAAEndInPast = -506,
    escATIsConfidential = -507,
    escSTInvalidServiceType = -508,
    escSTInvalidAsset = -509,
    escInvInvalidTimespan = -510,
    escSRInvalidAsset = -511,
    escSRInvalidTimestamp = -512,
    escInvalidEmployee = -513,
    escInvalidTimespan = -514,
    escInvalidCrew = -515,
    escInvalidEnd = -516,
    escInvalidAsset = -517,
    escInventoryTimestamp = -518,
    escEntityNotPresent = -600,
    escVersionInvalid = -601
  }
}
