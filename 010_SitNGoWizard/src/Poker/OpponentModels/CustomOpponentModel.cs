/*
 * A rule-based opponent model that carries survey state: whether results go to the wizard, and an
 * order in which the model's hand range keys are visited. When no keys are loaded, the keys are
 * drawn from HandRanges in random order on first read and then cached. Load reads the flag and key
 * order back from a HandRangeSurvey element, and Save writes the same element after the base data.
 * FirstInvalidHandRangeKeyIndex walks the keys in that cached order to find the first one whose
 * hand range value is negative.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Collections.Generic;

namespace SitNGoWizard.Poker.OpponentModels
{
    public class CustomOpponentModel : RuleBasedOpponentModel
    {
        protected const string ElemHandRangeSurvey = "HandRangeSurvey";
        protected const string ElemHandRangeKeys = "HandRangeKeys";
        protected const string ElemHandRangeKey = "HandRangeKey";

        protected const string AttrSendResults = "sendResults";

        /// <summary>
        /// Empty for the name-based and dictionary constructors; only the tournament constructor
        /// points it at a file in the survey folder.
        /// </summary>
        private string _filePath;
        private bool _sendResultsToWizard;
        /// <summary>
        /// Cached visiting order of the HandRanges keys; null or empty means a new random order is
        /// built on the next read of HandRangeKeys.
        /// </summary>
        private int[] _handRangeKeys;
        private Dictionary<int, int> _sentHandRanks;
        private Random _random;

        #region Constructors

        public CustomOpponentModel(string name)
            : base(name)
        {
            _filePath = String.Empty;
            _sendResultsToWizard = true;

            // Load runs before _random is assigned, and the Load override below only fills
            // _handRangeKeys from XML without reading HandRangeKeys.
            Load(Path.Combine(OpponentModelManager.Instance.CustomOpponentModelFolder,
                Name + ".xml"));

            _random = new Random();
        }

        public CustomOpponentModel(TournamentTypeEnum tournamentType, BuyInEnum buyIn)
            : base(tournamentType, buyIn)
        {
            _filePath = Path.Combine(OpponentModelManager.Instance.HandRangeSurveyFolder,
                Name + ".xml");

            _sendResultsToWizard = true;

            _random = new Random();
        }

        public CustomOpponentModel(string file, Dictionary<int, Double> handRanges)
            : base(Path.GetFileNameWithoutExtension(file), handRanges)
        {
            _filePath = String.Empty;
            _sendResultsToWizard = true;

            _random = new Random();
        }

        #endregion

        #region Properties

        public override string ToString()
        {
            return Name;
        }

        public bool SendResultsToWizard
        {
            get { return _sendResultsToWizard; }
            set { _sendResultsToWizard = value; }
        }

        public int[] HandRangeKeys
        {
            get
            {
                // An empty array counts as unset, so a saved file with an empty HandRangeKeys
                // element still gets a fresh order.
                if (_handRangeKeys == null || 0 >= _handRangeKeys.Length)
                {
                    _handRangeKeys = new int[HandRanges.Count];

                    List<int> keyList = new List<int>();
                    foreach (int key in HandRanges.Keys)
                    {
                        keyList.Add(key);
                    }

                    for (int i = 0; i < _handRangeKeys.Length; i++)
                    {
                        // Taking a random remaining key and removing it builds a permutation, so
                        // each key appears once. For example, with keys {3, 7, 9}, Next(0, 3)
                        // returning 1 takes 7 and leaves {3, 9}.
                        int index = _random.Next(0, keyList.Count);
                        _handRangeKeys[i] = keyList[index];
                        keyList.RemoveAt(index);
                    }
                }

                return _handRangeKeys;
            }
        }

        public int FirstInvalidHandRangeKeyIndex
        {
            get
            {
                int index = 0;
                // A negative hand range value marks a key as not yet valid. The result is -1 when
                // every value is non-negative, which includes the case of no keys at all.
                for (index = 0; index < HandRangeKeys.Length; index++)
                {
                    if (0.0 > HandRanges[HandRangeKeys[index]])
                    {
                        break;
                    }
                }
                
                if (index >= HandRangeKeys.Length)
                {
                    return -1;
                }
                return index;
            }
        }

        protected override string OpponentModelFolder
        {
            get { return OpponentModelManager.Instance.CustomOpponentModelFolder; }
        }

        #endregion

        #region Loading & Saving

        protected override void Load(XDocument doc)
        {
            base.Load(doc);

            List<int> handRangeKeys = new List<int>();

            // Keys from every matching survey element collect into one list. Each element
            // reassigns the array from that list, so the last element leaves all keys in it. When
            // there is no survey element, _handRangeKeys keeps its previous value.
            foreach (XElement surveyElement in doc.Descendants(ElemHandRangeSurvey))
            {
                if (ElemHandRangeSurvey == surveyElement.Name)
                {
                    if (null != surveyElement.Attribute(AttrSendResults))
                    {
                        // Boolean.Parse accepts only "True" or "False", ignoring case and
                        // surrounding whitespace, and throws on any other text.
                        _sendResultsToWizard = Boolean.Parse(surveyElement.Attribute(AttrSendResults).Value);
                    }

                    foreach (XElement keysElement in surveyElement.Descendants(ElemHandRangeKeys))
                    {
                        if (ElemHandRangeKeys == keysElement.Name)
                        {
                            foreach (XElement keyElement in keysElement.Descendants(ElemHandRangeKey))
                            {
                                if (ElemHandRangeKey == keyElement.Name)
                                {
                                    // Int32.Parse throws when a key's text is not an integer.
                                    handRangeKeys.Add(Int32.Parse(keyElement.Value));
                                }
                            }
                        }
                    }
                    _handRangeKeys = handRangeKeys.ToArray();
                }
            }
        }

        protected override void Save(XDocument doc)
        {
            base.Save(doc);

            XElement surveyElement = new XElement(ElemHandRangeSurvey);
            doc.Root.Add(surveyElement);

            // bool.ToString writes "True" or "False", which Boolean.Parse in Load reads back.
            surveyElement.SetAttributeValue(AttrSendResults, SendResultsToWizard.ToString());

            // Save HandRange keys used in opponent model generation.
            XElement tempHandRangeKeysElem = new XElement(ElemHandRangeKeys);
            surveyElement.Add(tempHandRangeKeysElem);

            XElement tempHandRangeKeyElem;

            // Reading HandRangeKeys here builds and caches a random order if none was loaded, so
            // the saved order matches what later calls see.
            foreach (int key in HandRangeKeys)
            {
                tempHandRangeKeyElem = new XElement(ElemHandRangeKey);
                tempHandRangeKeysElem.Add(tempHandRangeKeyElem);
                tempHandRangeKeyElem.SetValue(key.ToString());
            }
        }
        #endregion
    }
}
