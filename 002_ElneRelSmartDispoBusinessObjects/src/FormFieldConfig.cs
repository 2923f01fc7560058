/*
 * Lists form field container layouts and field select modes, numbered in order from 0; three
 * select modes use an em prefix, so emFile is 4.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public enum FormFieldConfigContainerType
  {
    ctField,
    ctFieldSet,
    ctHorizontal,
    ctVertical,
    ctWrap,
    ctStaticText,
    ctLink,
    ctStaticImage
  }

  public enum FormFieldConfigSelectMode
  {
    smEdit,
    smSelect,
    smRadio,
    smMultiSelect,
    emFile,
    emPhoto,
    emSignature,
    smTristate,
    smEditPicture
  }
}
