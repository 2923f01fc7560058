/*
 * Holds shared static state for the business objects: display names for resource types, the active
 * database helper, the dispo helper and the property-notify hook. It also converts between dotted
 * version strings and a packed long. The static constructor turns the resource-type list into the
 * public ResourceTypeStrings lookup before any member is used. DatabaseHelper gives the client
 * helper, if one has been set, priority over the server helper of the current thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Commonly used SmartDispo Methods and Data
    /// </summary>
    public class Common
    {

        #region fields
        /// <summary>
        /// Source list for ResourceTypeStrings, read only by the static constructor; some types map
        /// to an empty name.
        /// </summary>
        private static List<Tuple<ResourceTypes, string>> ResourceTypeInfos = new List<Tuple<ResourceTypes, string>>()
{
            new Tuple<ResourceTypes, string>(ResourceTypes.rtInvalid, "Ungültig"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtAsset, "Betriebsmittel"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtAssetType, "Betriebsmitteltypen"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtAttributeType, "Attribute"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtCategory, "Kategorien"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtConfiguration, "Ungültig"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtLocation, "Einsatzorte"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtTracker, "Tracker"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtTrackerTimestamp, "Tracker-Meldungen / Erfassungen"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtTrackerType, "Trackertypen"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtUser, "Benutzer"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtHistory, "Logdaten"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtUserGroup, "Benutzergruppe"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtFileReference, "Dokumente"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtAttributeGroup, "Attributsgruppe"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtAssetTimestamp, "Planung / Dispo"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtOrder, "Bestellung"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtDelivery, "Lieferschein"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtSchedulerTask, ""),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtOrderItem, ""),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtDeliveryItem, ""),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtServiceType, "Servicetypen"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtServiceTask, "Servicefälle"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtServiceReport, "Schadensmeldung"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtForm, "Formulare"),        
            new Tuple<ResourceTypes, string>(ResourceTypes.rtAssetAvailability, "Freimeldung"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtEvaluation, "Auswertung"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtInventory, "Inventur"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtEmployee, "Mitarbeiter"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtEmployeeTimestamp, "Mitarbeiter Zeiterfassung"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtEmployeeAbsenceTimespan, "Mitarbeiter Abwesenheit"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtEmployeeLocationTimespan, "Mitarbeiter Planung"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtOrganizationalUnit, "Organisationsstruktur"),           
            new Tuple<ResourceTypes, string>(ResourceTypes.rtCrew, "Kolonne"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtCrewLocationTimespan, "Kolonnen Planung"),            
            new Tuple<ResourceTypes, string>(ResourceTypes.rtWorkTimeShift, "Zeitmodell"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtAssetPosition, "Live Position"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtAssetLocationTimespan, "Betriebsmittel Planung"),
            new Tuple<ResourceTypes, string>(ResourceTypes.rtFormReport, "Bericht")

};

        /// <summary>
        /// List with converting resourcetypes to strings
        /// </summary>
        public static Dictionary<ResourceTypes, string> ResourceTypeStrings;
        /// <summary>
        /// ThreadStatic gives each thread its own server helper, so SetServerDBHelper must be
        /// called on every thread that needs one.
        /// </summary>
        [ThreadStatic]
        private static IDatabaseHelper _databaseHelper = null;
        private static IDatabaseHelper _clientDatabaseHelper = null;
        #endregion

        #region methods

        /// <summary>
        /// Copies the list into the dictionary; the indexer is used, so a repeated type would keep
        /// its last name rather than throw.
        /// </summary>
        static Common()
        {
            ResourceTypeStrings = new Dictionary<ResourceTypes, string>();
            foreach (Tuple<ResourceTypes, string> rt in ResourceTypeInfos)
            {
                ResourceTypeStrings[rt.Item1] = rt.Item2;
            }
        }
        
        /// <summary>
        /// Gets the current Database Server
        /// </summary>
        static public IDatabaseHelper DatabaseHelper
        {
            get
            {
                // A client helper is one value for the whole process and, once set, hides every
                // thread's server helper.
                if(_clientDatabaseHelper !=null)
                    return _clientDatabaseHelper;

                return _databaseHelper;
            }
        }
        /// <summary>
        /// Sets the server helper for the calling thread only.
        /// </summary>
        static public void SetServerDBHelper(IDatabaseHelper obj)
        {

            Common._databaseHelper = obj;

        }
        /// <summary>
        /// Setting null falls back to the per-thread server helper.
        /// </summary>
        static public void SetClientDBHelper(IDatabaseHelper obj)
        {
            _clientDatabaseHelper = obj;
        }

        /// <summary>
        /// Gets or sets the dispo helper.
        /// </summary>
        /// <value>
        /// The dispo helper.
        /// </value>
        public static IDispoHelper DispoHelper { get; set; }

        /// <summary>
        /// Gets or sets the property notify base.
        /// </summary>
        /// <value>
        /// The property notify base.
        /// </value>
        public static IPropertyNotifyBase PropertyNotifyBase { get; set; }

        /// <summary>
        /// Returns the leading run of digits in str, stopping at the first non-digit; for example
        /// "3beta" gives "3", and "beta" gives an empty string.
        /// </summary>
        private static string GetNumber(string str)
        {

            string ret = "";
            for (int a = 0; a < str.Length; a++)
            {
                if ("0123456789".Contains(str[a]))
                    ret += str[a];
                else
                    break;

            }
            return ret;
        }

        /// <summary>
        /// Gets the correct version string from an encoded version int.
        /// </summary>
        /// <param name="version">The version.</param>
        /// <param name="build">The build.</param>
        /// <param name="rev">The rev.</param>
        /// <param name="minor">The minor.</param>
        /// <returns></returns>
        public static string IntVersionToString(long version, int build = 5, int rev = 4, int minor = 3)
        {
            long[] retAr = new long[4];
            // The first part takes every digit above the lower fields and is not limited in width.
            retAr[0] = version / (long)Math.Pow(10, minor + rev + build);
            retAr[1] = version % (long)Math.Pow(10, minor + rev + build) / (long)Math.Pow(10, rev + build);
            retAr[2] = version % (long)Math.Pow(10, rev + build) / (long)Math.Pow(10, build);
            retAr[3] = version % (long)Math.Pow(10, build);

            return string.Format("{0}.{1}.{2}.{3}", retAr[0], retAr[1], retAr[2], retAr[3]);
        }
        /// <summary>
        /// Gets the encoded int version out of a x.x.x.x string.
        /// </summary>
        /// <param name="version">the version string.</param>
        /// <returns></returns>
        public static long VersionFromString(string version)
        {
            // -1 marks a missing or unreadable version.
            if (string.IsNullOrEmpty(version))
                return -1;
            long retVal = -1;
            string[] arr = version.Split('.');
            List<long> nrs = new List<long>();

            for (int i = 0; i < arr.Length; i++)
            {
                long nr = 0;
                // Parsing stops at the first part with no leading digits, so "1.2.x.4" keeps only
                // two parts and yields -1.
                if (!long.TryParse(GetNumber(arr[i]), out nr))
                    break;
                nrs.Add(nr);
            }
            if (nrs.Count == 4)
                retVal = nrs[0] * 1000000000000 + nrs[1] * 1000000000 + nrs[2] * 100000 + nrs[3];
            else if (nrs.Count == 3)
                retVal = nrs[0] * 1000000000000 + nrs[1] * 1000000000 + nrs[2] * 100000;

            return retVal;
        }

        #endregion

      
	}
}
