/*
 * Keeps the opponent settings used by analysis in one shared object that is created lazily from an
 * XML options file, or from the field defaults when the file is missing or cannot be read. Save
 * copies the calling object's values into that shared object and then writes them back to the same
 * file, so later readers of Instance see the change. The range settings are stored as fractions
 * from 0 to 1 but exposed as percentages from 0 to 100. XmlSerializer reads and writes through
 * those public properties, so the file holds percentages. The nested converter limits the grid's
 * choices for the default model name to the names OpponentModelManager reports.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using HoldemManager.Infrastructure;
using SitNGoWizard.Utilities;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Poker.OpponentModels;

namespace SitNGoWizard.Poker.Analysis
{
    [XmlRoot(ElementName = "AnalysisOpponentOptions", IsNullable = false)]
    public class AnalysisOpponentOptions : IOptions
    {
        /// <summary>
        /// Created on the first read of Instance and reused after that; Save changes it in place
        /// rather than replacing it.
        /// </summary>
        private static AnalysisOpponentOptions _instance;

        //analysis opponent options here
        private bool _empiricalOpponentModel = true;
        /// <summary>
        /// The six range fields below hold fractions; their defaults of 0.0 and 1.0 span the whole
        /// 0 to 100 percent range, so no opponent is left out.
        /// </summary>
        private double _opponentLooseness = 1.0;
        private string _defaultOpponentModelName = "Average";
        private double _opponentOpenRangeMin = 0.0;
        private double _opponentOpenRangeMax = 1.0;
        private double _opponentCall1RangeMin = 0.0;
        private double _opponentCall1RangeMax = 1.0;
        private double _opponentCall2RangeMin = 0.0;
        private double _opponentCall2RangeMax = 1.0;

        public static AnalysisOpponentOptions Instance
        {
            get
            {
                // The load runs only once. After that, callers keep getting the same object, even
                // if the file changes.
                if (_instance == null)
                {
                    try
                    {
                        string filepath = Environment.Files.GetOptionsFilePath(typeof(AnalysisOpponentOptions).Name);
                        // With no file present, nothing is read and the fallback below supplies
                        // the defaults.
                        if (File.Exists(filepath))
                        {
                            using (StreamReader reader = new StreamReader(filepath))
                            {
                                XmlSerializer serializer = new XmlSerializer(typeof(AnalysisOpponentOptions));
                                // The serializer builds the object with the public constructor and
                                // then calls each property setter for every element it finds. File
                                // percentages are therefore scaled back to fractions, and elements
                                // that are absent keep the field defaults.
                                _instance = (AnalysisOpponentOptions)serializer.Deserialize(reader);

                                HMLogger.Instance.Log("Load AnalysisOpponentOptions", Feature.HEADS_UP);
                                HMLogger.Instance.Log("EmpiricalOpponentModel=" + _instance.EmpiricalOpponentModel, Feature.HEADS_UP);
                                HMLogger.Instance.Log("OpponentLooseness=" + _instance.OpponentLooseness, Feature.HEADS_UP);
                                HMLogger.Instance.Log("DefaultOpponentModelName=" + _instance.DefaultOpponentModelName, Feature.HEADS_UP);
                                HMLogger.Instance.Log("OpponentOpenRangeMin=" + _instance.OpponentOpenRangeMin, Feature.HEADS_UP);
                                HMLogger.Instance.Log("OpponentOpenRangeMax=" + _instance.OpponentOpenRangeMax, Feature.HEADS_UP);
                                HMLogger.Instance.Log("OpponentCall1RangeMin=" + _instance.OpponentCall1RangeMin, Feature.HEADS_UP);
                                HMLogger.Instance.Log("OpponentCall1RangeMax=" + _instance.OpponentCall1RangeMax, Feature.HEADS_UP);
                                HMLogger.Instance.Log("OpponentCall2RangeMin=" + _instance.OpponentCall2RangeMin, Feature.HEADS_UP);
                                HMLogger.Instance.Log("OpponentCall2RangeMax=" + _instance.OpponentCall2RangeMax, Feature.HEADS_UP);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // A missing, unreadable or malformed file all end here, because any exception
                    // above leaves _instance null. No error is logged in that case.
                    if (_instance == null)
                    {
                        _instance = new AnalysisOpponentOptions();
                    }
                }
                return _instance;
            }
        }             

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when it
        /// deserializes.
        /// </summary>
        public AnalysisOpponentOptions()
        {
        }

        /// <summary>
        /// Hidden from the property grid, and written neither to nor from XML because it has no
        /// setter.
        /// </summary>
        [Browsable(false)]
        public bool HasBrowsableProperties { get { return true; } }

        public void Save()
        {
            try
            {
                // Reading Instance here may trigger the file load first. When Save is called on
                // Instance itself, Copy returns at once because of its reference check.
                AnalysisOpponentOptions.Copy(AnalysisOpponentOptions.Instance, this);

                // StreamWriter creates the file or truncates an existing one, so the whole file is
                // replaced.
                using (StreamWriter writer = new StreamWriter(Environment.Files.GetOptionsFilePath(typeof(AnalysisOpponentOptions).Name)))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(AnalysisOpponentOptions));
                    // Because XmlSerializer omits members whose value equals their DefaultValue
                    // attribute, settings left at default are not written.
                    serializer.Serialize(writer, this);
                }
                HMLogger.Instance.Log("Save AnalysisOpponentOptions", Feature.HEADS_UP);

                HMLogger.Instance.Log("EmpiricalOpponentModel=" + this.EmpiricalOpponentModel, Feature.HEADS_UP);
                HMLogger.Instance.Log("OpponentLooseness=" + this.OpponentLooseness, Feature.HEADS_UP);
                HMLogger.Instance.Log("DefaultOpponentModelName=" + this.DefaultOpponentModelName, Feature.HEADS_UP);
                HMLogger.Instance.Log("OpponentOpenRangeMin=" + this.OpponentOpenRangeMin, Feature.HEADS_UP);
                HMLogger.Instance.Log("OpponentOpenRangeMax=" + this.OpponentOpenRangeMax, Feature.HEADS_UP);
                HMLogger.Instance.Log("OpponentCall1RangeMin=" + this.OpponentCall1RangeMin, Feature.HEADS_UP);
                HMLogger.Instance.Log("OpponentCall1RangeMax=" + this.OpponentCall1RangeMax, Feature.HEADS_UP);
                HMLogger.Instance.Log("OpponentCall2RangeMin=" + this.OpponentCall2RangeMin, Feature.HEADS_UP);
                HMLogger.Instance.Log("OpponentCall2RangeMax=" + this.OpponentCall2RangeMax, Feature.HEADS_UP);
            }
            catch (Exception ex)
            {
                // Failures are logged, not rethrown. Instance has already been updated at this
                // point, so a failed write leaves the memory values different from the file.
                HMLogger.Instance.Log(ex);
            }
        }

        /// <summary> Shallow Copy </summary>
        public static void Copy(AnalysisOpponentOptions dest, AnalysisOpponentOptions src)
        {
            // A self-copy would do nothing useful, and this check also covers Save when it is
            // called on Instance.
            if (dest == src)
                return;

            dest.EmpiricalOpponentModel = src.EmpiricalOpponentModel;
            dest.OpponentLooseness = src.OpponentLooseness;
            dest.DefaultOpponentModelName = src.DefaultOpponentModelName;
            // The ranges are copied through their percentage properties, so each value is scaled
            // up by 100 and back by 0.01; for example, 0.25 becomes 25 and then 0.25 again, apart
            // from possible floating-point rounding.
            dest.OpponentOpenRangeMin = src.OpponentOpenRangeMin;
            dest.OpponentOpenRangeMax = src.OpponentOpenRangeMax;
            dest.OpponentCall1RangeMin = src.OpponentCall1RangeMin;
            dest.OpponentCall1RangeMax = src.OpponentCall1RangeMax;
            dest.OpponentCall2RangeMin = src.OpponentCall2RangeMin;
            dest.OpponentCall2RangeMax = src.OpponentCall2RangeMax;
        }

        /// <summary> Shallow Copy </summary>
        public AnalysisOpponentOptions Copy()
        {
            // Returns a separate object, so it can be edited without changing the source. The
            // string field is shared, but strings are immutable.
            AnalysisOpponentOptions options = new AnalysisOpponentOptions();
            AnalysisOpponentOptions.Copy(options, this);
            return options;
        }

        #region Properties

        #region Analysis
        [Browsable(true)]
        [PropertyOrder(10)]
        [DefaultValue(true)]
        [Category("Options_Category_Opponents")]
        public bool EmpiricalOpponentModel
        {
            get { return _empiricalOpponentModel; }
            set { _empiricalOpponentModel = value; }
        }

        /// <summary>
        /// Unlike the range properties, this value is stored and exposed unchanged, with no
        /// scaling.
        /// </summary>
        [Browsable(true)]
        [PropertyOrder(20)]
        [DefaultValue(1.0)]
        [Category("Options_Category_Opponents")]
        public double OpponentLooseness
        {
            get { return _opponentLooseness; }
            set { _opponentLooseness = value; }
        }

        //DEFAULT OPPONENT MODEL
        [TypeConverter(typeof(OpponentModelConverter))]
        [PropertyOrder(30)]
        [DefaultValue("Average")]
        [Category("Options_Category_Opponents")]
        public string DefaultOpponentModelName
        {
            // The setter accepts any string. Only the grid's converter limits choices to known
            // model names.
            get { return _defaultOpponentModelName; }
            set { _defaultOpponentModelName = value; }
        }

        /// <summary>
        /// A PropertyGrid uses this converter to show a drop-down list for
        /// DefaultOpponentModelName.
        /// </summary>
        public class OpponentModelConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
            {
                return true;
            }
            public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
            {
                // Returning true makes the list exclusive, so the grid offers only the listed
                // names and does not allow free text.
                return true;
            }
            public override StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
            {
                ArrayList list = new ArrayList();
                // The list is rebuilt on every call, so models the manager knows at that moment
                // appear without a restart.
                foreach (string s in OpponentModelManager.Instance.OpponentModelNames)
                {
                    list.Add(s);
                }

                // ToArray with typeof(string) produces a real string array, so the as cast
                // succeeds.
                return new StandardValuesCollection(list.ToArray(typeof(string)) as string[]);
            }
        }

        /// <summary> Limit Analysis to opponents opening equal to or greater percentage of their opeings</summary>
        [Browsable(true)]
        [PropertyOrder(40)]
        [DefaultValue(0.0)]
        [Category("Options_Category_Opponents")]
        public double OpponentOpenRangeMin
        {
            // The getter multiplies the stored fraction by 100 and the setter divides by 100; for
            // example, a stored 0.35 shows as 35, and entering 50 stores 0.5.
            get { return 100.0 * _opponentOpenRangeMin; }
            set { _opponentOpenRangeMin = 0.01 * value; }
        }

        /// <summary> Limit Analysis to opponents opening equal to or less percentage of their opeings</summary>
        [Browsable(true)]
        [PropertyOrder(50)]
        [DefaultValue(100.0)]
        [Category("Options_Category_Opponents")]
        public double OpponentOpenRangeMax
        {
            // DefaultValue is given in percent (100.0) to match the getter's output for the 1.0
            // field default. This lets the grid and the serializer recognise the untouched value
            // as the default.
            get { return 100.0 * _opponentOpenRangeMax; }
            set { _opponentOpenRangeMax = 0.01 * value; }
        }

        /// <summary> Limit Analysis to opponents calling equal to or greater percentage of their call1 opportunities</summary>
        [Browsable(true)]
        [PropertyOrder(60)]
        [DefaultValue(0.0)]
        [Category("Options_Category_Opponents")]
        public double OpponentCall1RangeMin
        {
            // Uses the same percent-to-fraction scaling as the open range.
            get { return 100.0 * _opponentCall1RangeMin; }
            set { _opponentCall1RangeMin = 0.01 * value; }
        }

        /// <summary> Limit Analysis to opponents calling equal to or less percentage of their call1 opportunities</summary>
        [Browsable(true)]
        [PropertyOrder(70)]
        [DefaultValue(100.0)]
        [Category("Options_Category_Opponents")]
        public double OpponentCall1RangeMax
        {
            // The grid and the serializer see 100.0 here when the stored fraction is 1.0.
            get { return 100.0 * _opponentCall1RangeMax; }
            set { _opponentCall1RangeMax = 0.01 * value; }
        }

        /// <summary> Limit Analysis to opponents calling equal to or greater percentage of their call2 opportunities</summary>
        [Browsable(true)]
        [PropertyOrder(80)]
        [DefaultValue(0.0)]
        [Category("Options_Category_Opponents")]
        public double OpponentCall2RangeMin
        {
            // A percentage from 0 to 100 here maps to a fraction from 0 to 1 in the field.
            get { return 100.0 * _opponentCall2RangeMin; }
            set { _opponentCall2RangeMin = 0.01 * value; }
        }

        /// <summary> Limit Analysis to opponents calling equal to or less percentage of their call2 opportunities</summary>
        [Browsable(true)]
        [PropertyOrder(90)]
        [DefaultValue(100.0)]
        public double OpponentCall2RangeMax
        {
            // This property has no Category attribute, so a property grid lists it apart from the
            // other opponent settings; its scaling matches the other ranges.
            get { return 100.0 * _opponentCall2RangeMax; }
            set { _opponentCall2RangeMax = 0.01 * value; }
        }
        #endregion

        #endregion
    }
}
