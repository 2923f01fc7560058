/*
 * Holds the string keys of named enumeration lists, one constant per list, mostly in the form
 * NAME_FIELD in upper case.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  /// <summary>
  /// As const fields these strings are compiled into each caller, so a changed key reaches a caller
  /// only after it is rebuilt; the identifiers here are plural or shortened while the keys are not,
  /// e.g. EmployeeGroups names EMPLOYEE_GROUPKEY.
  /// </summary>
  public static class EnumerationNames
  {
    public const string OrganizationalUnitTypes = "ORGUNIT_TYPE";
    public const string EmployeeGroups = "EMPLOYEE_GROUPKEY";
    public const string EmployeeFunctions = "EMPLOYEE_FUNCTIONKEY";
    public const string EmployeeAbsenceTimespanReason = "EMPLOYEEABSENCETIMESPAN_REASON";
    public const string EmployeeLocationTimespanReason = "EMPLOYEELOCATIONTIMESPAN_REASON";
    public const string EmployeeTimestampState = "EMPLOYEETIMESTAMP_STATE";
    public const string EmployeeSkillType = "EMPLOYEE_SKILLTYPE";
    public const string LocationType = "LOCATION_TYPE";
    public const string AssetLocationTimespanState = "ASSETLOCATIONTIMESPAN_STATE";
    public const string AssetMachinistRoles = "ASSETMACHINIST_ROLES";
    public const string AssetTypeGroup = "ASSETTYPE_GROUP";
    public const string CrewType = "CREW_TYPE";
  }
}
