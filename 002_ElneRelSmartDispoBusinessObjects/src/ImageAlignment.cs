/*
 * Image alignment: Left 0, Right 1, Center 2.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum ImageAlignment
  {
    Left,
    Right,
    Center
  }
}
