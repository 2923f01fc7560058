/*
 * Thumbnail sizes with explicit values 24, 64 and 128, so casting gives that number.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum ThumbnailSizes
  {
    Small = 24,
    Middle = 64,
    Large = 128
  }
}
