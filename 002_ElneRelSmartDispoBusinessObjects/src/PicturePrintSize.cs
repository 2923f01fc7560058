/*
 * Picture print sizes Small, Medium and Large, numbered 0 to 2.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum PicturePrintSize { Small, Medium, Large };
}
