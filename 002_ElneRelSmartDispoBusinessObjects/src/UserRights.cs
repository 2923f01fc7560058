using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Answers permission questions for one user against per-resource bit masks and per-location
    /// bit masks. Every check starts from the admin flag: an admin passes every check in this
    /// class, including the UserGroup write, create and delete checks that ignore rights entirely.
    /// A null user is not an admin and holds no rights, so every check on a null user returns
    /// false. The many named properties only pair a ResourceTypes value with a UserRightTypes value
    /// and pass them to Can, CanRead, CanWrite, CanCreate or CanDelete. Changing a pairing there
    /// changes what the user interface or service lets a user do, with no other check behind it in
    /// this class.
    /// </summary>
    public class UserRights
    {
        /// <summary>
        /// Der aktuelle Benutzer
        /// </summary>
        private User _currentUser;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cuser"></param>
        public UserRights(User cuser) { _currentUser = cuser; }

        /// <summary>
        /// Get-Property für den aktuellen Benutzer
        /// </summary>
        public User CurrentUser { get { return _currentUser; } }

        /// <summary>
        /// Flag, ob es sich um einen Admin handelt.
        /// <br>Der Admin hat alle Rechte.</br>
        /// </summary>
        public bool IsAdmin { get { if (CurrentUser == null) return false; return CurrentUser.IsAdmin; } }

        /// <summary>
        /// Rechtepüfung für eine bestimmte Ressource
        /// </summary>
        /// <param name="rt">Die gewünschte Ressource</param>
        /// <param name="r">Die gewünschte Berechtigung</param>
        /// <returns>Flag, ob ausreichend Rechte vorhanden sind</returns>
        public bool Can(ResourceTypes rt, UserRightTypes r)
        {
            // The admin short-circuit must come first. Admins may have no ResourceRights entries
            // at all, and without this line they would fall through to false.
            if (IsAdmin) return true;
            // Both a missing user and a null rights list mean "no rights", not an error. Callers
            // can ask before a user is loaded and simply get false.
            if ((CurrentUser != null) && (CurrentUser.ResourceRights != null))
            {
                // The list is scanned in order, and only the first entry for the requested
                // resource counts. A second entry for the same resource is never read, even if it
                // would grant more. Merging rights from several sources into this list therefore
                // has to produce one entry per resource, or the order decides the result.
                foreach (ResourceRights rr in CurrentUser.ResourceRights)
                {
                    // Resource holds the enum value as a number, so renumbering ResourceTypes
                    // breaks every rights entry already stored.
                    if (rr.Resource == (long)rt)
                    {
                        // This tests whether any bit of the requested right is set in Access, not
                        // all of them. For example, Access 0b0101 and a requested mask 0b0100 give
                        // 0b0100, which is non-zero, so the right is granted. A mask combining
                        // several bits passes if the user has just one of them. When the first
                        // matching entry lacks the bit, the loop stops and the method returns
                        // false instead of looking further.
                        if ((rr.Access & (uint)r) != 0)
                            return true;
                        else
                            break;
                    }
                }
            }
            // No matching entry means no right. Resource types the user has never been given are
            // denied by default.
            return false;
        }

        /// <summary>
        /// Darf der Benutzer vertrauliche Merkmale sehen.
        /// </summary>
        public bool CanAccessConfidentialAttributes { get { return Can(ResourceTypes.rtAttributeType, UserRightTypes.urtConfidentialAttributes); } }

        /// <summary>
        /// Darf der Benutzer vertrauliche Dokumente sehen.
        /// </summary>
        public bool CanAccessConfidentialDocuments { get { return Can(ResourceTypes.rtFileReference, UserRightTypes.urtConfidentialDocuments); } }

        /// <summary>
        /// Lesezugriff für die Ressource
        /// </summary>
        /// <param name="res">Eine Ressource</param>
        /// <returns>Flag, ob ein Lesezugriff erlaubt ist</returns>
        public bool CanRead(ResourceTypes res) { return Can(res, UserRightTypes.urtRead); }

        /// <summary>
        /// Schreibzugriff für die Ressource
        /// </summary>
        /// <param name="res">Eine Ressource</param>
        /// <returns>Flag, ob ein Schreibzugriff erlaubt ist</returns>
        public bool CanWrite(ResourceTypes res) { return Can(res, UserRightTypes.urtWrite) || CanCreate(res); }

        /// <summary>
        /// Erstellungszugriff für die Ressource
        /// </summary>
        /// <param name="res">Eine Ressource</param>
        /// <returns>Flag, ob ein Erstellungszugriff erlaubt ist</returns>
        public bool CanCreate(ResourceTypes res) { return Can(res, UserRightTypes.urtCreate); }

        /// <summary>
        /// Löschrechte für die Ressource
        /// </summary>
        /// <param name="res">Eine Ressource</param>
        /// <returns>Flag, ob das Löschen erlaubt ist</returns>
        public bool CanDelete(ResourceTypes res) { return Can(res, UserRightTypes.urtDelete); }        

        /// <summary>
        /// Prüfung auf Leserechte für einen Standort
        /// </summary>
        /// <param name="locationID">Ein Standort</param>
        /// <returns>Flag, ob der Benutzer Zugriff auf diesen Standort hat</returns>
        public bool CanReadLocation(long locationID)
        {
            // Admins skip both the resource check and the per-location list, so they need no
            // LocationRights entries.
            if (IsAdmin) return true; // Admin hat immer alle Rechte
            // Two levels must both allow access: the general read right on the location resource
            // type, then the bit for this particular location. A per-location entry alone is not
            // enough.
            if (!CanRead(ResourceTypes.rtLocation)) return false; // keine Rechte auf Standorte
            // In the per-location Access mask, bit 1 means read. As in Can, only the first entry
            // with this LocationID decides, and a missing entry means no access. This loop is only
            // reached for non-admins who passed the resource check above.
            foreach (LocationRights lr in CurrentUser.LocationRights)
                if (lr.LocationID == locationID)
                    if ((lr.Access & 1) != 0) return true; else break;
            // Locations with no entry in the list are not readable.
            return false;
        }

        /// <summary>
        /// Prüfung auf Schreibrechte für einen Standort
        /// </summary>
        /// <param name="locationID">Ein Standort</param>
        /// <returns>Flag, ob der Benutzer im Standort schreiben darf</returns>
        public bool CanWriteLocation(long locationID)
        {
            // Admins may write every location regardless of any stored entries.
            if (IsAdmin) return true; // Admin hat immer alle Rechte
            // The gate goes through CanWrite, so a user holding only the create right on the
            // location resource type also passes this first check. The per-location write bit is
            // still required afterwards.
            if (!CanWrite(ResourceTypes.rtLocation)) return false; // keine Rechte auf Standorte
            // In the per-location Access mask, bit 2 means write, and it is checked on its own. A
            // location can be writable without its read bit (1) being set. Only the first entry
            // with this LocationID decides the result.
            foreach (LocationRights lr in CurrentUser.LocationRights)
                if (lr.LocationID == locationID)
                    if ((lr.Access & 2) != 0) return true; else return false;
            // A location missing from the list is not writable.
            return false;
        }

        /// <summary>
        /// Leserechte für Asset
        /// </summary>
        public bool CanReadAsset { get { return CanRead(ResourceTypes.rtAsset); } }

        /// <summary>
        /// Schreibrechte für Asset
        /// </summary>
        public bool CanWriteAsset { get { return CanWrite(ResourceTypes.rtAsset); } }

        /// <summary>
        /// Erstellungsrechte für Asset
        /// </summary>
        public bool CanCreateAsset { get { return CanCreate(ResourceTypes.rtAsset); } }

        /// <summary>
        /// Löschrechte für Asset
        /// </summary>
        public bool CanDeleteAsset { get { return CanDelete(ResourceTypes.rtAsset); } }

        /// <summary>
        /// Rechte zum Versetzen von Asset.
        /// <br>Leserechte: für die Ansicht von Asset im Einsatzleitsystem</br>
        /// <br>Schreibrechte: zum Start und Stop von Diensten auf Asset-Ebene (AssetXXX-Assignments)</br>
        /// <br>Erstellungsrechte: zum Anlegen von neuen AssetXXX-Assignments</br>
        /// <br>Löschrecht: zum Löschen von AssetXXX-Assignments</br>
        /// </summary>
        public bool CanMoveAsset { get { return Can(ResourceTypes.rtAsset, UserRightTypes.urtStartStopService); } }

        /// <summary>
        /// Kann der Benutzer Asset sperren
        /// </summary>
        public bool CanLockAsset { get { return Can(ResourceTypes.rtAsset, UserRightTypes.urtLockAsset); } }

        /// <summary>
        /// Kann der Benutzer Asset abwerten
        /// </summary>
        public bool CanProtectAsset { get { return Can(ResourceTypes.rtAsset, UserRightTypes.urtProtectAsset); } }

        /// <summary>
        /// Leserechte für AssetType
        /// </summary>
        public bool CanReadAssetType { get { return CanRead(ResourceTypes.rtAssetType); } }

        /// <summary>
        /// Schreibrechte für AssetType
        /// </summary>
        public bool CanWriteAssetType { get { return CanWrite(ResourceTypes.rtAssetType); } }

        /// <summary>
        /// Erstellungsrechte für AssetType
        /// </summary>
        public bool CanCreateAssetType { get { return CanCreate(ResourceTypes.rtAssetType); } }

        /// <summary>
        /// Löschrechte für AssetType
        /// </summary>
        public bool CanDeleteAssetType { get { return CanDelete(ResourceTypes.rtAssetType); } }

        /// <summary>
        /// Leserechte für AssetAvailability
        /// </summary>
        public bool CanReadAssetAvailability { get { return CanRead(ResourceTypes.rtAssetAvailability); } }

        /// <summary>
        /// Schreibrechte für AssetAvailability
        /// </summary>
        public bool CanWriteAssetAvailability { get { return CanWrite(ResourceTypes.rtAssetAvailability); } }

        /// <summary>
        /// Erstellungsrechte für AssetAvailability
        /// </summary>
        public bool CanCreateAssetAvailability { get { return CanCreate(ResourceTypes.rtAssetAvailability); } }

        /// <summary>
        /// Löschrechte für AssetAvailability
        /// </summary>
        public bool CanDeleteAssetAvailability { get { return CanDelete(ResourceTypes.rtAssetAvailability); } }

        /// <summary>
        /// Leserechte für AttributeType
        /// </summary>
        public bool CanReadAttributeType { get { return CanRead(ResourceTypes.rtAttributeType); } }

        /// <summary>
        /// Schreibrechte für AttributeType
        /// </summary>
        public bool CanWriteAttributeType { get { return CanWrite(ResourceTypes.rtAttributeType); } }

        /// <summary>
        /// Erstellungsrechte für AttributeType
        /// </summary>
        public bool CanCreateAttributeType { get { return CanCreate(ResourceTypes.rtAttributeType); } }

        /// <summary>
        /// Löschrechte für AttributeType
        /// </summary>
        public bool CanDeleteAttributeType { get { return CanDelete(ResourceTypes.rtAttributeType); } }

        /// <summary>
        /// Leserechte für Category
        /// </summary>
        public bool CanReadCategory { get { return CanRead(ResourceTypes.rtCategory); } }

        /// <summary>
        /// Schreibrechte für Category
        /// </summary>
        public bool CanWriteCategory { get { return CanWrite(ResourceTypes.rtCategory); } }

        /// <summary>
        /// Erstellungsrechte für Category
        /// </summary>
        public bool CanCreateCategory { get { return CanCreate(ResourceTypes.rtCategory); } }

        /// <summary>
        /// Löschrechte für Category
        /// </summary>
        public bool CanDeleteCategory { get { return CanDelete(ResourceTypes.rtCategory); } }

        /// <summary>
        /// Rechte zum Versetzen von Category.
        /// <br>Leserechte: für die Ansicht von Category im Einsatzleitsystem</br>
        /// <br>Schreibrechte: zum Start und Stop von Diensten auf Category-Ebene (AssetXXX-Assignments)</br>
        /// <br>Erstellungsrechte: zum Anlegen von neuen AssetXXX-Assignments</br>
        /// <br>Löschrecht: zum Löschen von AssetXXX-Assignments</br>
        /// </summary>
        public bool CanMoveCategory { get { return Can(ResourceTypes.rtCategory, UserRightTypes.urtStartStopService); } }

        /// <summary>
        /// Leserechte für Configuration
        /// </summary>
        public bool CanReadConfiguration { get { return CanRead(ResourceTypes.rtConfiguration); } }

        /// <summary>
        /// Schreibrechte für Configuration
        /// </summary>
        public bool CanWriteConfiguration { get { return CanWrite(ResourceTypes.rtConfiguration); } }

        /// <summary>
        /// Erstellungsrechte für Configuration
        /// </summary>
        public bool CanCreateConfiguration { get { return CanWrite(ResourceTypes.rtConfiguration); } }

        /// <summary>
        /// Löschrechte für Configuration
        /// </summary>
        public bool CanDeleteConfiguration { get { return CanWrite(ResourceTypes.rtConfiguration); } }

        /// <summary>
        /// Leserechte für Location
        /// </summary>
        public bool CanReadLocations { get { return CanRead(ResourceTypes.rtLocation); } }

        /// <summary>
        /// Schreibrechte für Location
        /// </summary>
        public bool CanWriteLocations { get { return CanWrite(ResourceTypes.rtLocation); } }

        /// <summary>
        /// Erstellungsrechte für Location
        /// </summary>
        public bool CanCreateLocations { get { return CanCreate(ResourceTypes.rtLocation); } }

        /// <summary>
        /// Löschrechte für Location
        /// </summary>
        public bool CanDeleteLocations { get { return CanDelete(ResourceTypes.rtLocation); } }

        /// <summary>
        /// Leserechte für Tracker
        /// </summary>
        public bool CanReadTracker { get { return CanRead(ResourceTypes.rtTracker); } }

        /// <summary>
        /// Schreibrechte für Tracker
        /// </summary>
        public bool CanWriteTracker { get { return CanWrite(ResourceTypes.rtTracker); } }

        /// <summary>
        /// Erstellungsrechte für Tracker
        /// </summary>
        public bool CanCreateTracker { get { return CanCreate(ResourceTypes.rtTracker); } }

        /// <summary>
        /// Löschrechte für Tracker
        /// </summary>
        public bool CanDeleteTracker { get { return CanDelete(ResourceTypes.rtTracker); } }

        /// <summary>
        /// Leserechte für TrackerTimestamp
        /// </summary>
        public bool CanReadTrackerTimestamp { get { return CanRead(ResourceTypes.rtTrackerTimestamp); } }

        /// <summary>
        /// Schreibrechte für TrackerTimestamp
        /// </summary>
        public bool CanWriteTrackerTimestamp { get { return CanWrite(ResourceTypes.rtTrackerTimestamp); } }

        /// <summary>
        /// Erstellungsrechte für TrackerTimestamp
        /// </summary>
        public bool CanCreateTrackerTimestamp { get { return CanCreate(ResourceTypes.rtTrackerTimestamp); } }

        /// <summary>
        /// Löschrechte für TrackerTimestamp
        /// </summary>
        public bool CanDeleteTrackerTimestamp { get { return CanDelete(ResourceTypes.rtTrackerTimestamp); } }

        /// <summary>
        /// Können Zeitscheiben für Tracker manuell zugeordnet werden.
        /// </summary>
        public bool CanManualAssignTrackerTimestamp { get { return Can(ResourceTypes.rtTrackerTimestamp, UserRightTypes.urtStartStopService); } }

        /// <summary>
        /// Leserechte für TrackerType
        /// </summary>
        public bool CanReadTrackerType { get { return CanRead(ResourceTypes.rtTrackerType); } }

        /// <summary>
        /// Schreibrechte für TrackerType
        /// </summary>
        public bool CanWriteTrackerType { get { return CanWrite(ResourceTypes.rtTrackerType); } }

        /// <summary>
        /// Erstellungsrechte für TrackerType
        /// </summary>
        public bool CanCreateTrackerType { get { return CanCreate(ResourceTypes.rtTrackerType); } }

        /// <summary>
        /// Löschrechte für TrackerType
        /// </summary>
        public bool CanDeleteTrackerType { get { return CanDelete(ResourceTypes.rtTrackerType); } }

        /// <summary>
        /// Leserechte für User
        /// </summary>
        public bool CanReadUser { get { return CanRead(ResourceTypes.rtUser); } }

        /// <summary>
        /// Schreibrechte für User
        /// </summary>
        public bool CanWriteUser { get { return CanWrite(ResourceTypes.rtUser); } }

        /// <summary>
        /// Erstellungsrechte für User
        /// </summary>
        public bool CanCreateUser { get { return CanCreate(ResourceTypes.rtUser); } }

        /// <summary>
        /// Löschrechte für User
        /// </summary>
        public bool CanDeleteUser { get { return CanDelete(ResourceTypes.rtUser); } }

        /// <summary>
        /// Leserechte für UserGroup.
        /// </summary>
        public bool CanReadUserGroup { get { return CanRead(ResourceTypes.rtUserGroup); } }

        /// <summary>
        /// Schreibrechte für UserGroup.
        /// Nur Admin darf.
        /// </summary>
        public bool CanWriteUserGroup { get { return IsAdmin; } }

        /// <summary>
        /// Erstellungsrechte für UserGroup.
        /// Nur Admin darf.
        /// </summary>
        public bool CanCreateUserGroup { get { return IsAdmin; } }

        /// <summary>
        /// Löschrechte für UserGroup.
        /// Nur Admin darf.
        /// </summary>
        public bool CanDeleteUserGroup { get { return IsAdmin; } }

        /// <summary>
        /// Leserechte für AttributeGroup
        /// </summary>
        public bool CanReadAttributeGroup { get { return CanRead(ResourceTypes.rtAttributeGroup); } }

        /// <summary>
        /// Schreibrechte für AttributeGroup
        /// </summary>
        public bool CanWriteAttributeGroup { get { return CanWrite(ResourceTypes.rtAttributeGroup); } }

        /// <summary>
        /// Erstellungsrechte für AttributeGroup
        /// </summary>
        public bool CanCreateAttributeGroup { get { return CanCreate(ResourceTypes.rtAttributeGroup); } }

        /// <summary>
        /// Löschrechte für AttributeGroup
        /// </summary>
        public bool CanDeleteAttributeGroup { get { return CanDelete(ResourceTypes.rtAttributeGroup); } }

        /// <summary>
        /// Leserechte für Order
        /// </summary>
        public bool CanReadOrder { get { return CanRead(ResourceTypes.rtOrder); } }

        /// <summary>
        /// Schreibrechte für Order
        /// </summary>
        public bool CanWriteOrder { get { return CanWrite(ResourceTypes.rtOrder); } }

        /// <summary>
        /// Erstellungsrechte für Order
        /// </summary>
        public bool CanCreateOrder { get { return CanCreate(ResourceTypes.rtOrder); } }

        /// <summary>
        /// Löschrechte für Order
        /// </summary>
        public bool CanDeleteOrder { get { return CanDelete(ResourceTypes.rtOrder); } }

        /// <summary>
        /// Leserechte für AssetTimestamp
        /// </summary>
        public bool CanReadAssetTimestamp { get { return CanRead(ResourceTypes.rtAssetTimestamp); } }

        /// <summary>
        /// Schreibrechte für AssetTimestamp
        /// </summary>
        public bool CanWriteAssetTimestamp { get { return CanWrite(ResourceTypes.rtAssetTimestamp); } }

        /// <summary>
        /// Erstellungsrechte für AssetTimestamp
        /// </summary>
        public bool CanCreateAssetTimestamp { get { return CanCreate(ResourceTypes.rtAssetTimestamp); } }

        /// <summary>
        /// Löschrechte für AssetTimestamp
        /// </summary>
        public bool CanDeleteAssetTimestamp { get { return CanDelete(ResourceTypes.rtAssetTimestamp); } }

        /// <summary>
        /// Leserechte für Delivery
        /// </summary>
        public bool CanReadDelivery { get { return CanRead(ResourceTypes.rtDelivery); } }

        /// <summary>
        /// Schreibrechte für Delivery
        /// </summary>
        public bool CanWriteDelivery { get { return CanWrite(ResourceTypes.rtDelivery); } }

        /// <summary>
        /// Erstellungsrechte für Delivery
        /// </summary>
        public bool CanCreateDelivery { get { return CanCreate(ResourceTypes.rtDelivery); } }

        /// <summary>
        /// Löschrechte für Delivery
        /// </summary>
        public bool CanDeleteDelivery { get { return CanDelete(ResourceTypes.rtDelivery); } }

        /// <summary>
        /// Leserechte für Form
        /// </summary>
        public bool CanReadForm { get { return CanRead(ResourceTypes.rtForm); } }

        /// <summary>
        /// Schreibrechte für Form
        /// </summary>
        public bool CanWriteForm { get { return CanWrite(ResourceTypes.rtForm); } }

        /// <summary>
        /// Erstellungsrechte für Form
        /// </summary>
        public bool CanCreateForm { get { return CanCreate(ResourceTypes.rtForm); } }

        /// <summary>
        /// Löschrechte für Form
        /// </summary>
        public bool CanDeleteForm { get { return CanDelete(ResourceTypes.rtForm); } }

        /// <summary>
        /// Leserechte für ServiceType
        /// </summary>
        public bool CanReadServiceType { get { return CanRead(ResourceTypes.rtServiceType); } }

        /// <summary>
        /// Schreibrechte für ServiceType
        /// </summary>
        public bool CanWriteServiceType { get { return CanWrite(ResourceTypes.rtServiceType); } }

        /// <summary>
        /// Erstellungsrechte für ServiceType
        /// </summary>
        public bool CanCreateServiceType { get { return CanCreate(ResourceTypes.rtServiceType); } }

        /// <summary>
        /// Löschrechte für ServiceType
        /// </summary>
        public bool CanDeleteServiceType { get { return CanDelete(ResourceTypes.rtServiceType); } }

        /// <summary>
        /// Leserechte für ServiceTask
        /// </summary>
        public bool CanReadServiceTask { get { return CanRead(ResourceTypes.rtServiceTask); } }

        /// <summary>
        /// Schreibrechte für ServiceTask
        /// </summary>
        public bool CanWriteServiceTask { get { return CanWrite(ResourceTypes.rtServiceTask); } }

        /// <summary>
        /// Erstellungsrechte für ServiceTask
        /// </summary>
        public bool CanCreateServiceTask { get { return CanCreate(ResourceTypes.rtServiceTask); } }

        /// <summary>
        /// Löschrechte für ServiceTask
        /// </summary>
        public bool CanDeleteServiceTask { get { return CanDelete(ResourceTypes.rtServiceTask); } }

        /// <summary>
        /// Berechtigung zum Starten und Beenden von ServiceTasks.
        /// </summary>
        public bool CanStartStopServiceTask { get { return Can(ResourceTypes.rtServiceTask, UserRightTypes.urtStartStopService); } }

        /// <summary>
        /// Berechtigung zum Schließen von ServiceTasks.
        /// </summary>
        public bool CanCloseServiceTask { get { return Can(ResourceTypes.rtServiceTask, UserRightTypes.urtLockAsset); } }

        /// <summary>
        /// Leserechte für History
        /// </summary>
        public bool CanReadHistory { get { return CanRead(ResourceTypes.rtHistory); } }

        /// <summary>
        /// Leserechte für Evaluation
        /// </summary>
        public bool CanReadEvaluation { get { return CanRead(ResourceTypes.rtEvaluation); } }

        /// <summary>
        /// Schreibrechte für Evaluation
        /// </summary>
        public bool CanWriteEvaluation { get { return CanWrite(ResourceTypes.rtEvaluation); } }

        /// <summary>
        /// Erstellungsrechte für Evaluation
        /// </summary>
        public bool CanCreateEvaluation { get { return CanCreate(ResourceTypes.rtEvaluation); } }

        /// <summary>
        /// Leserechte für Inventory
        /// </summary>
        public bool CanReadInventory { get { return CanRead(ResourceTypes.rtInventory); } }

        /// <summary>
        /// Schreibrechte für Inventory
        /// </summary>
        public bool CanWriteInventory { get { return CanWrite(ResourceTypes.rtInventory); } }

        /// <summary>
        /// Erstellungsrechte für Inventory
        /// </summary>
        public bool CanCreateInventory { get { return CanCreate(ResourceTypes.rtInventory); } }

        /// <summary>
        /// Löschrechte für Inventory
        /// </summary>
        public bool CanDeleteInventory { get { return CanDelete(ResourceTypes.rtInventory); } }

        /// <summary>
        /// Leserechte für ServiceReport
        /// </summary>
        public bool CanReadServiceReport { get { return CanRead(ResourceTypes.rtServiceReport); } }

        /// <summary>
        /// Schreibrechte für ServiceReport
        /// </summary>
        public bool CanWriteServiceReport { get { return CanWrite(ResourceTypes.rtServiceReport); } }

        /// <summary>
        /// Löschrechte für ServiceReport
        /// </summary>
        public bool CanDeleteServiceReport { get { return CanDelete(ResourceTypes.rtServiceReport); } }

        /// <summary>
        /// Leserechte für OrganizationalUnit.
        /// </summary>
        public bool CanReadOrganizationalUnit { get { return CanRead(ResourceTypes.rtOrganizationalUnit); } }

        /// <summary>
        /// Schreibrechte für OrganizationalUnit.
        /// </summary>
        public bool CanWriteOrganizationalUnit { get { return CanWrite(ResourceTypes.rtOrganizationalUnit); } }

        /// <summary>
        /// Erstellungsrechte für OrganizationalUnit.
        /// </summary>
        public bool CanCreateOrganizationalUnit { get { return CanCreate(ResourceTypes.rtOrganizationalUnit); } }

        /// <summary>
        /// Löschrechte für OrganizationalUnit.
        /// </summary>
        public bool CanDeleteOrganizationalUnit { get { return CanDelete(ResourceTypes.rtOrganizationalUnit); } }

        /// <summary>
        /// Leserechte für Employee
        /// </summary>
        public bool CanReadEmployee { get { return CanRead(ResourceTypes.rtEmployee); } }

        /// <summary>
        /// Schreibrechte für Employee
        /// </summary>
        public bool CanWriteEmployee { get { return CanWrite(ResourceTypes.rtEmployee); } }

        /// <summary>
        /// Erstellungsrechte für Employee
        /// </summary>
        public bool CanCreateEmployee { get { return CanCreate(ResourceTypes.rtEmployee); } }

        /// <summary>
        /// Löschrechte für Employee
        /// </summary>
        public bool CanDeleteEmployee { get { return CanDelete(ResourceTypes.rtEmployee); } }

        /// <summary>
        /// Leserechte für EmployeeAbsenceTimespan
        /// </summary>
        public bool CanReadEmployeeAbsenceTimespan { get { return CanRead(ResourceTypes.rtEmployeeAbsenceTimespan); } }

        /// <summary>
        /// Schreibrechte für EmployeeAbsenceTimespan
        /// </summary>
        public bool CanWriteEmployeeAbsenceTimespan { get { return CanWrite(ResourceTypes.rtEmployeeAbsenceTimespan); } }

        /// <summary>
        /// Erstellungsrechte für EmployeeAbsenceTimespan
        /// </summary>
        public bool CanCreateEmployeeAbsenceTimespan { get { return CanCreate(ResourceTypes.rtEmployeeAbsenceTimespan); } }

        /// <summary>
        /// Löschrechte für EmployeeAbsenceTimespan
        /// </summary>
        public bool CanDeleteEmployeeAbsenceTimespan { get { return CanDelete(ResourceTypes.rtEmployeeAbsenceTimespan); } }

        /// <summary>
        /// Leserechte für EmployeeLocationTimespan
        /// </summary>
        public bool CanReadEmployeeLocationTimespan { get { return CanRead(ResourceTypes.rtEmployeeLocationTimespan); } }

        /// <summary>
        /// Schreibrechte für EmployeeLocationTimespan
        /// </summary>
        public bool CanWriteEmployeeLocationTimespan { get { return CanWrite(ResourceTypes.rtEmployeeLocationTimespan); } }

        /// <summary>
        /// Erstellungsrechte für EmployeeLocationTimespan
        /// </summary>
        public bool CanCreateEmployeeLocationTimespan { get { return CanCreate(ResourceTypes.rtEmployeeLocationTimespan); } }

        /// <summary>
        /// Löschrechte für EmployeeLocationTimespan
        /// </summary>
        public bool CanDeleteEmployeeLocationTimespan { get { return CanDelete(ResourceTypes.rtEmployeeLocationTimespan); } }

        /// <summary>
        /// Leserechte für EmployeeTimestamp
        /// </summary>
        public bool CanReadEmployeeTimestamp { get { return CanRead(ResourceTypes.rtEmployeeTimestamp); } }

        /// <summary>
        /// Schreibrechte für EmployeeTimestamp
        /// </summary>
        public bool CanWriteEmployeeTimestamp { get { return CanWrite(ResourceTypes.rtEmployeeTimestamp); } }

        /// <summary>
        /// Erstellungsrechte für EmployeeTimestamp
        /// </summary>
        public bool CanCreateEmployeeTimestamp { get { return CanCreate(ResourceTypes.rtEmployeeTimestamp); } }

        /// <summary>
        /// Löschrechte für EmployeeTimestamp
        /// </summary>
        public bool CanDeleteEmployeeTimestamp { get { return CanDelete(ResourceTypes.rtEmployeeTimestamp); } }

        /// <summary>
        /// Leserechte für Enumerations
        /// </summary>
        public bool CanReadEnumerations { get { return CanRead(ResourceTypes.rtEnumerations); } }

        /// <summary>
        /// Schreibrechte für Enumeration
        /// </summary>
        public bool CanWriteEnumerations { get { return CanWrite(ResourceTypes.rtEnumerations); } }

        /// <summary>
        /// Erstellungsrechte für Enumeration
        /// </summary>
        public bool CanCreateEnumerations { get { return CanCreate(ResourceTypes.rtEnumerations); } }

        /// <summary>
        /// Löschrechte für Enumeration
        /// </summary>
        public bool CanDeleteEnumerations { get { return CanDelete(ResourceTypes.rtEnumerations); } }

        /// <summary>
        /// Leserechte für Crew
        /// </summary>
        public bool CanReadCrew { get { return CanRead(ResourceTypes.rtCrew); } }

        /// <summary>
        /// Schreibrechte für Crew
        /// </summary>
        public bool CanWriteCrew { get { return CanWrite(ResourceTypes.rtCrew); } }

        /// <summary>
        /// Erstellungsrechte für Crew
        /// </summary>
        public bool CanCreateCrew { get { return CanCreate(ResourceTypes.rtCrew); } }

        /// <summary>
        /// Löschrechte für Crew
        /// </summary>
        public bool CanDeleteCrew { get { return CanDelete(ResourceTypes.rtCrew); } }

        /// <summary>
        /// Leserechte für CrewLocationTimespan
        /// </summary>
        public bool CanReadCrewLocationTimespan { get { return CanRead(ResourceTypes.rtCrewLocationTimespan); } }

        /// <summary>
        /// Schreibrechte für CrewLocationTimespan
        /// </summary>
        public bool CanWriteCrewLocationTimespan { get { return CanWrite(ResourceTypes.rtCrewLocationTimespan); } }

        /// <summary>
        /// Erstellungsrechte für CrewLocationTimespan
        /// </summary>
        public bool CanCreateCrewLocationTimespan { get { return CanCreate(ResourceTypes.rtCrewLocationTimespan); } }

        /// <summary>
        /// Löschrechte für CrewLocationTimespan
        /// </summary>
        public bool CanDeleteCrewLocationTimespan { get { return CanDelete(ResourceTypes.rtCrewLocationTimespan); } }

        /// <summary>
        /// Leserechte für WorkTimeShift
        /// </summary>
        public bool CanReadWorkTimeShift { get { return CanRead(ResourceTypes.rtWorkTimeShift); } }

        /// <summary>
        /// Schreibrechte für WorkTimeShift
        /// </summary>
        public bool CanWriteWorkTimeShift { get { return CanWrite(ResourceTypes.rtWorkTimeShift); } }

        /// <summary>
        /// Erstellungsrechte für WorkTimeShift
        /// </summary>
        public bool CanCreateWorkTimeShift { get { return CanCreate(ResourceTypes.rtWorkTimeShift); } }

        /// <summary>
        /// Löschrechte für WorkTimeShift
        /// </summary>
        public bool CanDeleteWorkTimeShift { get { return CanDelete(ResourceTypes.rtWorkTimeShift); } }

        /// <summary>
        /// Leserechte für AssetPosition
        /// </summary>
        public bool CanReadAssetPosition { get { return CanRead(ResourceTypes.rtAssetPosition); } }

        /// <summary>
        /// Create right on asset positions, checked through the resource-level create bit.
        /// </summary>
        public bool CanCreateAssetPosition { get { return CanCreate(ResourceTypes.rtAssetPosition); } }


        /// <summary>
        /// Leserechte für AssetLocationTimespan
        /// </summary>
        public bool CanReadAssetLocationTimespan { get { return CanRead(ResourceTypes.rtAssetLocationTimespan); } }

        /// <summary>
        /// Schreibrechte für AssetLocationTimespan
        /// </summary>
        public bool CanWriteAssetLocationTimespan { get { return CanWrite(ResourceTypes.rtAssetLocationTimespan); } }

        /// <summary>
        /// Erstellungsrechte für AssetLocationTimespan
        /// </summary>
        public bool CanCreateAssetLocationTimespan { get { return CanCreate(ResourceTypes.rtAssetLocationTimespan); } }

        /// <summary>
        /// Löschrechte für AssetLocationTimespan
        /// </summary>
        public bool CanDeleteAssetLocationTimespan { get { return CanDelete(ResourceTypes.rtAssetLocationTimespan); } }

        /// <summary>
        /// Leserechte für FormReport
        /// </summary>
        public bool CanReadFormReport { get { return CanRead(ResourceTypes.rtFormReport); } }

        /// <summary>
        /// Schreibrechte für FormReport
        /// </summary>
        public bool CanWriteFormReport { get { return CanWrite(ResourceTypes.rtFormReport); } }

        /// <summary>
        /// Erstellungsrechte für FormReport
        /// </summary>
        public bool CanCreateFormReport { get { return CanCreate(ResourceTypes.rtFormReport); } }

        /// <summary>
        /// Löschrechte für FormReport
        /// </summary>
        public bool CanDeleteFormReport { get { return CanDelete(ResourceTypes.rtFormReport); } }
    }
}
