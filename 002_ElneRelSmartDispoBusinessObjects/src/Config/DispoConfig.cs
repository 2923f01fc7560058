/*
 * Holds the persisted display settings for several planning timelines and turns them to and from
 * an XML string. DispoConfig owns one DispoViewConfig per view plus a few shared values, and every
 * setter stores the value and raises a change notification through NotifyBase. Construction runs
 * Init, which fills any missing view config with defaults spanning the next 30 days. LoadConfig
 * deserializes a string and then runs Init again, so loaded ranges shorter than a day are widened.
 * SaveConfig serializes the whole tree back with XmlSerializer, so every public read/write
 * property becomes part of the stored text.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace ElneRel.SmartDispo.BusinessObjects.Config
{
    /// <summary>
    /// Settings of one timeline view: visible time range, zoom, line count and several template
    /// strings. Scalar settings are written as XML attributes and the template and column strings
    /// as child elements. Renaming a property therefore changes the stored format, and
    /// XmlSerializer ignores the old name when loading older strings, so that value falls back to
    /// its default.
    /// </summary>
    public class DispoViewConfig : NotifyBase
    {
        /// <summary>
        /// Beginngzeitpunkt der Anzeige
        /// </summary>
        private DateTime _Minimum;
        /// <summary>
        /// There is no check against Maximum here; DispoConfig.Init is where a span shorter than
        /// one day gets widened.
        /// </summary>
        [XmlAttribute]
        public DateTime Minimum
        {
            get { return _Minimum; }
            set
            {
                _Minimum = value;
                OnPropertyChanged("Minimum", false);

            }
        }

        /// <summary>
        /// Endzeitpunkt der Anzeige
        /// </summary>
        private DateTime _Maximum;
        [XmlAttribute]
        public DateTime Maximum
        {
            get { return _Maximum; }
            set
            {
                _Maximum = value;
                OnPropertyChanged("Maximum", false);
            }
        }

        /// <summary>
        /// Zeitzoom Faktor.
        /// </summary>
        private Double _Zoom;
        [XmlAttribute]
        public double Zoom
        {
            get
            {
                // Out-of-range values are replaced, not clamped: anything outside 1.0 to 1.5,
                // including the unset 0, reads as 1.0. For example, setting 0.8 or 2.0 stores that
                // number, but the getter returns 1.0, while 1.25 comes back unchanged.
                // XmlSerializer reads through this getter, so an out-of-range zoom is saved as
                // 1.0.
                if (_Zoom < 1.0 || _Zoom > 1.5)
                {
                    return 1.0; // Standardwert: 100%
                }

                return _Zoom;
            }
            set
            {
                _Zoom = value;
                OnPropertyChanged("Zoom", false);
            }
        }

        private Boolean _Compact;
        [XmlAttribute]
        public Boolean Compact
        {
            set
            {
                _Compact = value;
                OnPropertyChanged("Compact", false);
            }
            get
            {
                return _Compact;
            }
        }

        /// <summary>
        /// Starts at 2, the same value Init gives new view configs, and a deserialized object keeps
        /// 2 when the XML lacks the attribute.
        /// </summary>
        private int _lineCount = 2;
        [XmlAttribute]
        public int LineCount
        {
            set
            {
                _lineCount = value;
                OnPropertyChanged("LineCount", false);
            }
            get
            {
                return _lineCount;
            }
        }

        private Boolean _RangesInFront;
        [XmlAttribute]
        public Boolean RangesInFront
        {
            set
            {
                _RangesInFront = value;
                OnPropertyChanged("RangesInFront", false);
            }
            get
            {
                return _RangesInFront;
            }
        }

        /// <summary>
        /// Template strings are stored as given. Null ones are left out of the XML, and
        /// DispoConfig.Init supplies default texts only for view configs it creates itself.
        /// </summary>
        private String _TemplateRow1;
        [XmlElement]
        public String TemplateRow1
        {
            set
            {
                _TemplateRow1 = value;
                OnPropertyChanged("TemplateRow1", false);
            }
            get
            {
                return _TemplateRow1;
            }
        }


        private String _TemplateRow2;
        [XmlElement]
        public String TemplateRow2
        {
            set
            {
                _TemplateRow2 = value;
                OnPropertyChanged("TemplateRow2", false);
            }
            get
            {
                return _TemplateRow2;
            }
        }

        private String _TemplateColor;
        [XmlElement]
        public String TemplateColor
        {
            set
            {
                _TemplateColor = value;
                OnPropertyChanged("TemplateColor", false);
            }
            get
            {
                return _TemplateColor;
            }
        }

        private String _Template2Row1;
        [XmlElement]
        public String Template2Row1
        {
            set
            {
                _Template2Row1 = value;
                OnPropertyChanged("Template2Row1", false);
            }
            get
            {
                return _Template2Row1;
            }
        }


        private String _Template2Row2;
        [XmlElement]
        public String Template2Row2
        {
            set
            {
                _Template2Row2 = value;
                OnPropertyChanged("Template2Row2", false);
            }
            get
            {
                return _Template2Row2;
            }
        }

        private String _Template2Color;
        [XmlElement]
        public String Template2Color
        {
            set
            {
                _Template2Color = value;
                OnPropertyChanged("Template2Color", false);
            }
            get
            {
                return _Template2Color;
            }
        }

        private String _Template3Row1;
        [XmlElement]
        public String Template3Row1
        {
            set
            {
                _Template3Row1 = value;
                OnPropertyChanged("Template3Row1", false);
            }
            get
            {
                return _Template3Row1;
            }
        }


        private String _Template3Row2;
        [XmlElement]
        public String Template3Row2
        {
            set
            {
                _Template3Row2 = value;
                OnPropertyChanged("Template3Row2", false);
            }
            get
            {
                return _Template3Row2;
            }
        }

        private String _Template3Color;
        [XmlElement]
        public String Template3Color
        {
            set
            {
                _Template3Color = value;
                OnPropertyChanged("Template3Color", false);
            }
            get
            {
                return _Template3Color;
            }
        }

        /// <summary>
        /// Starts empty rather than null, so readers get a string even when the XML has no
        /// TableColumns element.
        /// </summary>
        private String _TableColumns = "";
        [XmlElement]
        public String TableColumns
        {
            set
            {
                _TableColumns = value;
                OnPropertyChanged("TableColumns", false);
            }
            get
            {
                return _TableColumns;
            }
        }

        /// <summary>
        /// Same empty-string default as TableColumns.
        /// </summary>
        private String _Pinned = "";
        [XmlElement]
        public String Pinned
        {
            set
            {
                _Pinned = value;
                OnPropertyChanged("Pinned", false);
            }
            get
            {
                return _Pinned;
            }
        }

    }

    /// <summary>
    /// Root object of the stored dispo settings: shared editing values plus nine view configs, one
    /// per timeline view.
    /// </summary>
    public class DispoConfig : NotifyBase
    {
        /// <summary>
        /// Runs Init, so both a new instance and the instance XmlSerializer creates before filling
        /// it start with every view config present.
        /// </summary>
        public DispoConfig()
        {
            Init();
        }

        /// <summary>
        /// Repair step called from the constructor and again after deserialization. For each of the
        /// nine view configs it either creates a default (range from now to 30 days ahead, two
        /// lines, zoom 1.0) or, when one exists, widens a range shorter than one day. A second call
        /// on the same object changes nothing, because every range is then at least a day long.
        /// </summary>
        private void Init()
        {
            if (_EmployeePlanningConfig == null)
            {
                // DateTime.Now is read separately for Minimum and Maximum, so the default span is
                // 30 days or a few ticks more.
                _EmployeePlanningConfig = new DispoViewConfig()
                {
                    TemplateRow1 = "Location.Name_CostCenter",
                    TemplateRow2 = "WorkTimeShift.Name",
                    TemplateColor = "EmployeeFunction",
                    Minimum = DateTime.Now,
                    Maximum = DateTime.Now.AddDays(30),
                    LineCount = 2,
                    Zoom = 1.0
                };
            }
            else
            {
                // A span below one day, which includes Maximum at or before Minimum, is treated as
                // invalid: Maximum becomes Minimum plus 30 days and Minimum is kept. For example,
                // Minimum T and Maximum T plus 12 hours gives 0.5 days, so Maximum moves to T plus
                // 30 days. A span of exactly one day is left alone.
                if ((_EmployeePlanningConfig.Maximum - _EmployeePlanningConfig.Minimum).TotalDays < 1)
                {
                    _EmployeePlanningConfig.Maximum = _EmployeePlanningConfig.Minimum.AddDays(30); // default: 30 days
                }
            }

            // Crew view defaults differ from the employee planning view only in the first row
            // template, which starts from the employee.
            if (_CrewViewConfig == null)
            {
                _CrewViewConfig = new DispoViewConfig()
                {
                    TemplateRow1 = "Employee.Name_CostCenter",
                    TemplateRow2 = "WorkTimeShift.Name",
                    TemplateColor = "EmployeeFunction",
                    Minimum = DateTime.Now,
                    Maximum = DateTime.Now.AddDays(30),
                    LineCount = 2,
                    Zoom = 1.0
                };
            }
            else
            {
                if ((_CrewViewConfig.Maximum - _CrewViewConfig.Minimum).TotalDays < 1)
                {
                    _CrewViewConfig.Maximum = _CrewViewConfig.Minimum.AddDays(30); // default: 30 days
                }
            }

            if (_LocationViewConfig == null)
            {
                _LocationViewConfig = new DispoViewConfig()
                {
                    TemplateRow1 = "Employee.Name_CostCenter",
                    TemplateRow2 = "WorkTimeShift.Name",
                    TemplateColor = "EmployeeFunction",
                    Minimum = DateTime.Now,
                    Maximum = DateTime.Now.AddDays(30),
                    LineCount = 2,
                    Zoom = 1.0
                };
            }
            else
            {
                if ((_LocationViewConfig.Maximum - _LocationViewConfig.Minimum).TotalDays < 1)
                {
                    _LocationViewConfig.Maximum = _LocationViewConfig.Minimum.AddDays(30); // default: 30 days
                }
            }

            // The asset-side views colour by TimespanState and use Timestamp.Amount as the second
            // row; the same default repeats for the plan-order asset and comparison views.
            if (_AssetPlanningConfig == null)
            {
                _AssetPlanningConfig = new DispoViewConfig()
                {
                    TemplateColor = "TimespanState",
                    TemplateRow1 = "Location.Name_CostCenter",
                    TemplateRow2 = "Timestamp.Amount",
                    Minimum = DateTime.Now,
                    Maximum = DateTime.Now.AddDays(30),
                    LineCount = 2,
                    Zoom = 1.0
                };
            }
            else
            {
                if ((_AssetPlanningConfig.Maximum - _AssetPlanningConfig.Minimum).TotalDays < 1)
                {
                    _AssetPlanningConfig.Maximum = _AssetPlanningConfig.Minimum.AddDays(30); // default: 30 days
                }
            }

            if (_AssetEmployeePlanningConfig == null)
            {
                _AssetEmployeePlanningConfig = new DispoViewConfig()
                {
                    TemplateRow1 = "Location.Name_CostCenter",
                    TemplateRow2 = "WorkTimeShift.Name",
                    TemplateColor = "EmployeeFunction",
                    Minimum = DateTime.Now,
                    Maximum = DateTime.Now.AddDays(30),
                    LineCount = 2,
                    Zoom = 1.0
                };
            }
            else
            {
                if ((_AssetEmployeePlanningConfig.Maximum - _AssetEmployeePlanningConfig.Minimum).TotalDays < 1)
                {
                    _AssetEmployeePlanningConfig.Maximum = _AssetEmployeePlanningConfig.Minimum.AddDays(30); // default: 30 days
                }
            }

            if (_PlanOrderAssetConfig == null)
            {
                _PlanOrderAssetConfig = new DispoViewConfig()
                {
                    TemplateColor = "TimespanState",
                    TemplateRow1 = "Location.Name_CostCenter",
                    TemplateRow2 = "Timestamp.Amount",
                    Minimum = DateTime.Now,
                    Maximum = DateTime.Now.AddDays(30),
                    LineCount = 2,
                    Zoom = 1.0
                };
            }
            else
            {
                if ((_PlanOrderAssetConfig.Maximum - _PlanOrderAssetConfig.Minimum).TotalDays < 1)
                {
                    _PlanOrderAssetConfig.Maximum = _PlanOrderAssetConfig.Minimum.AddDays(30); // default: 30 days
                }
            }

            if (_PlanOrderEmployeeConfig == null)
            {
                _PlanOrderEmployeeConfig = new DispoViewConfig()
                {
                    TemplateRow1 = "Location.Name_CostCenter",
                    TemplateRow2 = "WorkTimeShift.Name",
                    TemplateColor = "EmployeeFunction",
                    Minimum = DateTime.Now,
                    Maximum = DateTime.Now.AddDays(30),
                    LineCount = 2,
                    Zoom = 1.0
                };
            }
            else
            {
                if ((_PlanOrderEmployeeConfig.Maximum - _PlanOrderEmployeeConfig.Minimum).TotalDays < 1)
                {
                    _PlanOrderEmployeeConfig.Maximum = _PlanOrderEmployeeConfig.Minimum.AddDays(30); // default: 30 days
                }
            }

            if (_ComparisonViewConfig == null)
            {
                _ComparisonViewConfig = new DispoViewConfig()
                {
                    TemplateColor = "TimespanState",
                    TemplateRow1 = "Location.Name_CostCenter",
                    TemplateRow2 = "Timestamp.Amount",
                    Minimum = DateTime.Now,
                    Maximum = DateTime.Now.AddDays(30),
                    LineCount = 2,
                    Zoom = 1.0
                };
            }
            else
            {
                if ((_ComparisonViewConfig.Maximum - _ComparisonViewConfig.Minimum).TotalDays < 1)
                {
                    _ComparisonViewConfig.Maximum = _ComparisonViewConfig.Minimum.AddDays(30); // default: 30 days
                }
            }

            // The absence view gets only range, line count and zoom, so all of its template
            // strings stay null.
            if (_AbsencePlanningConfig == null)
            {
                _AbsencePlanningConfig = new DispoViewConfig()
                {
                    Minimum = DateTime.Now,
                    Maximum = DateTime.Now.AddDays(30),
                    LineCount = 2,
                    Zoom = 1.0
                };
            }
            else
            {
                if ((_AbsencePlanningConfig.Maximum - _AbsencePlanningConfig.Minimum).TotalDays < 1)
                {
                    _AbsencePlanningConfig.Maximum = _AbsencePlanningConfig.Minimum.AddDays(30); // default: 30 days
                }
            }
        }

        /// <summary>
        /// Starts at 60 and has no range check: any Int32, including zero or negative values, is
        /// stored and notified. It is written as an attribute of the DispoConfig root element.
        /// </summary>
        private Int32 _SnapTo = 60;
        [XmlAttribute]
        public Int32 SnapTo
        {
            get
            {
                return _SnapTo;
            }
            set
            {
                _SnapTo = value;
                OnPropertyChanged("SnapTo", false);
            }
        }

        /// <summary>
        /// Starts at 480 and, like SnapTo, is stored unchecked; an XML string without this
        /// attribute keeps 480 after loading.
        /// </summary>
        private Int32 _DefaultLength = 480;
        [XmlAttribute]
        public Int32 DefaultLength
        {
            get
            {
                return _DefaultLength;
            }
            set
            {
                _DefaultLength = value;
                OnPropertyChanged("DefaultLength", false);
            }
        }

        /// <summary>
        /// Defaults to true, so only an explicit false in the XML turns it off.
        /// </summary>
        private Boolean _ShowMouseCursorLine = true;
        [XmlAttribute]
        public Boolean ShowMouseCursorLine
        {
            get
            {
                return _ShowMouseCursorLine;
            }
            set
            {
                _ShowMouseCursorLine = value;
                OnPropertyChanged("ShowMouseCursorLine", false);
            }
        }

        /// <summary>
        /// Defaults to false and, like the other root flags, is written as an attribute of the
        /// DispoConfig element.
        /// </summary>
        private Boolean _MultilineWithLineNumberOrder;
        [XmlAttribute]
        public Boolean MultilineWithLineNumberOrder
        {
            get
            {
                return _MultilineWithLineNumberOrder;
            }
            set
            {
                _MultilineWithLineNumberOrder = value;
                OnPropertyChanged("MultilineWithLineNumberOrder", false);
            }
        }

        /// <summary>
        /// No XmlAttribute or XmlElement is set, so XmlSerializer writes each view config as a
        /// child element named after the property. The setter accepts null, which Init replaces
        /// with a default only on the next construction or load.
        /// </summary>
        private DispoViewConfig _EmployeePlanningConfig;
        public DispoViewConfig EmployeePlanningConfig

        {
            get
            {
                return _EmployeePlanningConfig;
            }
            set
            {
                _EmployeePlanningConfig = value;
                OnPropertyChanged("EmployeePlanningConfig", false);
            }
        }

        private DispoViewConfig _LocationViewConfig;
        public DispoViewConfig LocationViewConfig
        {
            get
            {
                return _LocationViewConfig;
            }
            set
            {
                _LocationViewConfig = value;
                OnPropertyChanged("LocationViewConfig", false);
            }
        }

        private DispoViewConfig _CrewViewConfig;
        public DispoViewConfig CrewViewConfig
        {
            get
            {
                return _CrewViewConfig;
            }
            set
            {
                _CrewViewConfig = value;
                OnPropertyChanged("CrewViewConfig", false);
            }
        }

        private DispoViewConfig _AssetPlanningConfig;
        public DispoViewConfig AssetPlanningConfig
        {
            get
            {
                return _AssetPlanningConfig;
            }
            set
            {
                _AssetPlanningConfig = value;
                OnPropertyChanged("AssetPlanningConfig", false);
            }
        }


        private DispoViewConfig _AssetEmployeePlanningConfig;
        public DispoViewConfig AssetEmployeePlanningConfig
        {
            get
            {
                return _AssetEmployeePlanningConfig;
            }
            set
            {
                _AssetEmployeePlanningConfig = value;
                OnPropertyChanged("AssetEmployeePlanningConfig", false);
            }
        }

        private DispoViewConfig _PlanOrderAssetConfig;
        public DispoViewConfig PlanOrderAssetConfig
        {
            get
            {
                return _PlanOrderAssetConfig;
            }
            set
            {
                _PlanOrderAssetConfig = value;
                OnPropertyChanged("PlanOrderAssetConfig", false);
            }
        }

        private DispoViewConfig _PlanOrderEmployeeConfig;
        public DispoViewConfig PlanOrderEmployeeConfig
        {
            get
            {
                return _PlanOrderEmployeeConfig;
            }
            set
            {
                _PlanOrderEmployeeConfig = value;
                OnPropertyChanged("PlanOrderEmployeeConfig", false);
            }
        }

        private DispoViewConfig _ComparisonViewConfig;
        public DispoViewConfig ComparisonViewConfig
        {
            get
            {
                return _ComparisonViewConfig;
            }
            set
            {
                _ComparisonViewConfig = value;
                OnPropertyChanged("ComparisonViewConfig", false);
            }
        }

        private DispoViewConfig _AbsencePlanningConfig;
        public DispoViewConfig AbsencePlanningConfig
        {
            get
            {
                return _AbsencePlanningConfig;
            }
            set
            {
                _AbsencePlanningConfig = value;
                OnPropertyChanged("AbsencePlanningConfig", false);
            }
        }

        #region Load/Save

        /// <summary>
        /// loads dispoconfig
        /// </summary>
        public static DispoConfig LoadConfig(String config)
        {
            // Null, empty or whitespace input skips parsing and returns a fresh default instance.
            if (!String.IsNullOrWhiteSpace(config))
            {
                MemoryStream ms = null;
                try
                {

                    // XmlSerializer constructs the object through the public constructor, so every
                    // view config already holds its default before the XML supplies the properties
                    // that appear in it.
                    XmlSerializer xs = new XmlSerializer(typeof(DispoConfig));
                    ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(config));
                    var c = (DispoConfig)xs.Deserialize(ms);
                    // Recreates any view config the XML left null and widens loaded ranges shorter
                    // than one day.
                    c.Init();
                    return c;
                }
                catch
                {

                }
                finally
                {
                    if (ms != null) ms.Dispose();
                }
            }

            // Reached both for empty input and for any exception while parsing, so malformed XML
            // yields defaults instead of an error, and the caller cannot tell the two cases apart.
            return new DispoConfig();
        }

        /// <summary>
        /// Stores config
        /// </summary>
        public String SaveConfig()
        {
            // Unlike LoadConfig there is no catch here, so a serialization failure reaches the
            // caller; the finally block only disposes the stream.
            MemoryStream ms = null;
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(DispoConfig));
                ms = new MemoryStream();
                xs.Serialize(ms, this);
                // ToArray copies all written bytes regardless of stream position, and decoding
                // them as UTF-8 gives the string form LoadConfig encodes back.
                return System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
            finally
            {
                if (ms != null) ms.Dispose();
            }
        }
        #endregion

    }
}
