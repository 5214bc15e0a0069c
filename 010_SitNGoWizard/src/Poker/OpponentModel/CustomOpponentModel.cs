/*
 * Holds a rule-based opponent model together with a hand-range survey: a lasting, shuffled order
 * of the HandRanges keys and a flag for sending results to the wizard. The keys come from a
 * HandRangeSurvey section of the model's XML file. When none is stored, they come from a random
 * permutation drawn the first time HandRangeKeys is read. Save(XmlDocument) writes that order
 * back, so a model that is saved and reloaded presents its ranges in the same order. The file path
 * remembered by Load or a constructor decides where the parameterless Save writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using HoldemManager.Infrastructure.SitNGoWizard;

using SitNGoWizard.Utilities;

namespace SitNGoWizard.Poker.OpponentModel
{
    public class CustomOpponentModel : RuleBasedOpponentModel
    {
        #region Properties/Members

        /// <summary>
        /// Element and attribute names of the survey section, which Save(XmlDocument) writes under
        /// the document root and Load(XmlDocument) reads back.
        /// </summary>
        protected const string ElemHandRangeSurvey = "HandRangeSurvey";
        protected const string ElemHandRangeKeys = "HandRangeKeys";
        protected const string ElemHandRangeKey = "HandRangeKey";
        protected const string AttrSendResults = "sendResults";

        private string _filePath;
        private bool _sendResultsToWizard;
        /// <summary>
        /// Survey order of the HandRanges keys. Null or empty means the order is regenerated on the
        /// next read of HandRangeKeys.
        /// </summary>
        private int[] _handRangeKeys;
        private Dictionary<int,int> _sentHandRanks;
        private Random _random;

        #endregion Properties/Members

        /// <summary>
        /// Constructor with name, loads file from default folder.
        /// </summary>
        /// <param name="name"></param>
        public CustomOpponentModel(string name)
            : base(name)
        {
            // Stays empty unless Load finds the file, in which case Save() writes back to that
            // file. Otherwise Save() targets the same folder and name anyway.
            this._filePath = string.Empty;
            this._sendResultsToWizard = true;
            this.Load(Path.Combine(OpponentModelManager.Instance.CustomOpponentModelFolder, this.Name + ".xml"));
            this._random = new Random();
        }

        public CustomOpponentModel(RuleBasedOpponentModel.TournamentTypeEnum tournamentType, RuleBasedOpponentModel.BuyInEnum buyIn)
            : base(tournamentType, buyIn)
        {
            // Models built for a tournament type and buy-in load nothing, and they save into the
            // hand-range survey folder instead of the custom model folder.
            this._filePath = Path.Combine(OpponentModelManager.Instance.HandRangeSurveyFolder, this.Name + ".xml"); ;
            this._sendResultsToWizard = true;
            this._random = new Random();
        }


        /// <summary>
        /// Constructor that copies another RuleBased opponent model
        /// </summary>
        /// <param name="src"></param>
        public CustomOpponentModel(string file, RuleBasedOpponentModel src)
            : base(Path.GetFileNameWithoutExtension(file), src)
        {
            // With an empty path, Save() writes to the custom model folder under the name taken
            // from file, without its extension.
            this._filePath = string.Empty;
            this._sendResultsToWizard = true;
            this._random = new Random();
        }


        /// <summary>
        /// If true the CustomOpponentModel results will be sent back to the wizard.
        /// </summary>
        public bool SendResultsToWizard
        {
            get { return _sendResultsToWizard; }
            set { _sendResultsToWizard = value; }
        }

        public int[] HandRangeKeys
        {
            get
            {
                // Draws keys without replacement from a shrinking list, which gives a random
                // permutation. With keys {10, 20, 30}, Next(0,3)=1 takes 20, Next(0,2)=0 takes 10,
                // and 30 is left, giving [20, 10, 30]. The result is cached, so later reads and
                // FirstInvalidHandRangeKeyIndex see the same order.
                if (this._handRangeKeys == null || this._handRangeKeys.Length <= 0)
                {
                    this._handRangeKeys = new int[this.HandRanges.Count];
                    List<int> keysInSequence = new List<int>();
                    foreach (int i in this.HandRanges.Keys)
                    {
                        keysInSequence.Add(i);
                    }
                    int rand;
                    for (int i = 0; i < this._handRangeKeys.Length; i++)
                    {
                        rand = this._random.Next(0, keysInSequence.Count);
                        this._handRangeKeys[i] = keysInSequence[rand];
                        keysInSequence.RemoveAt(rand);
                    }
                }
                return this._handRangeKeys;
            }
        }

        public int FirstInvalidHandRangeKeyIndex
        {
            get
            {
                // Walks the survey order and returns the position of the first key whose
                // HandRanges value is negative, or -1 when there is none. For example, values
                // [0.2, -1.0, 0.5] in survey order give 1. Reading HandRangeKeys here may generate
                // the order.
                int i = 0;
                for (i = 0; i < this.HandRangeKeys.Length; i++)
                {
                    if ( this.HandRanges[this.HandRangeKeys[i]] < 0.0 )
                        break;
                }
                if (i>= this.HandRangeKeys.Length) 
                    return -1;
                return i;
            }
        }


        public override string ToString()
        {
            return base.Name;
        }

        /// <summary>
        /// Read the definition.
        /// </summary>
        /// <param name="file">The file.</param>
        public void Load(string file)
        {
            // Does nothing if the file is missing. Any exception from reading or parsing is
            // discarded, and the model keeps whatever was loaded before the failure.
            try
            {
                if (File.Exists(file))
                {
                    this._filePath = file;
                    using (StreamReader tr = new StreamReader(file))
                    {
                        Load(tr);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public override bool Load(XmlDocument doc)
        {
            // The base class reads the rule-based part first. This override then scans only the
            // root's direct children for HandRangeSurvey sections.
            base.Load(doc);

            bool valid = true;
            XmlElement root = doc.DocumentElement;
            System.Collections.IEnumerator eRoot = root.GetEnumerator();

            // Declared outside the loop, so if several HandRangeSurvey elements exist, each
            // assignment below holds the keys of that section and of all earlier ones.
            List<int> valuesFromFile = new List<int>();
            while (eRoot.MoveNext())
            {
                XmlElement e = (XmlElement)eRoot.Current;
                if (CustomOpponentModel.ElemHandRangeSurvey == e.Name)
                {
                    if (e.HasAttribute(CustomOpponentModel.AttrSendResults))
                    {
                        // bool.Parse accepts, without regard to case, the True/False text that
                        // Save writes with bool.ToString. Any other text throws FormatException.
                        this._sendResultsToWizard = bool.Parse(e.GetAttribute(CustomOpponentModel.AttrSendResults));
                    }
                    System.Collections.IEnumerator eHandRangeSurvey = e.GetEnumerator();
                    while (eHandRangeSurvey.MoveNext())
                    {
                        XmlElement eRange = (XmlElement)eHandRangeSurvey.Current;
                        if (CustomOpponentModel.ElemHandRangeKeys == eRange.Name)
                        {
                            System.Collections.IEnumerator eHandRangeKeys = eRange.GetEnumerator();
                            while (eHandRangeKeys.MoveNext())
                            {
                                XmlElement eKey = (XmlElement)eHandRangeKeys.Current;
                                if (ElemHandRangeKey == eKey.Name)
                                {
                                    valuesFromFile.Add(int.Parse(eKey.InnerText));
                                }
                            }
                        }
                    }
                    // A survey section without key elements assigns an empty array, which makes
                    // HandRangeKeys generate a fresh random order on its next read.
                    this._handRangeKeys = valuesFromFile.ToArray();
                }
            }
            // Always true here; parsing errors surface as exceptions rather than as a false
            // result.
            return valid;
        }

        /// <summary>
        /// Saves this instance overwriting previous file.
        /// </summary>
        public override void Save()
        {
            if (string.IsNullOrEmpty(this._filePath))
            {
                Save(Path.Combine(OpponentModelManager.Instance.CustomOpponentModelFolder, this.Name + ".xml"));
                return;
            }
            Save(this._filePath);
        }

        public override void Save(XmlDocument doc)
        {
            base.Save(doc);
            // Appended after base.Save, so the document root must already exist. The keys are
            // written in their current survey order, and one is generated first if none exists.
            XmlElement root = doc.CreateElement(ElemHandRangeSurvey);
            root.SetAttribute(AttrSendResults, this.SendResultsToWizard.ToString());
            XmlElement elem = doc.CreateElement(ElemHandRangeKeys);
            int i = 0;
            foreach (int key in this.HandRangeKeys)
            {
                i++;
                XmlElement elemKey = doc.CreateElement(ElemHandRangeKey);
                elemKey.InnerText = key.ToString();
                elem.AppendChild(elemKey);
            }
            root.AppendChild(elem);
            doc.DocumentElement.AppendChild(root);
        }
    }
}
