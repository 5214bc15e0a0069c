/*
 * Holds the data for one chart series: price and statistic values, text fields, and lists of raw,
 * smoothed and normalized values with vector series and bands. The Select methods each return one
 * of two stored members, chosen by UseAlternateSeries, so callers that read through them follow
 * that flag. The pairings are not uniform, so check each method before swapping a direct field
 * read for a Select call.
 */
using System.Collections.Generic;

namespace Mail
{
	internal class SeriesData
	{
		public string SymbolName;

		public string CurrencyCode;

		public double OpenPrice = 0;

		public bool IsTrendUp;

		public double HighPrice = 0;

		public double LowPrice = 0;

		public double PrimaryBaseline = 0;

		public double SecondaryBaseline = 0;

		public double PrimaryThreshold = 0;

		public double SecondaryThreshold = 0;

		public double ClosePrice = 0;

		public double VolumeWeight = 0;

		public double MeanValue = 0;

		public double VarianceValue = 0;

		public double StdDeviation = 0;

		public double MinimumBound = 0;

		public double MaximumBound = 0;

		public double SmoothingFactor = 0;

		public double DecayRate = 0;

		public double ScaleFactor = 0;

		public double OffsetValue = 0;

		public double RiskLimit = 0;

		public string TitleText;

		public string LabelFormat;

		public string NoteText;

		public string ExportPath;

		public string ReportHeader;

		public string FooterText;

		public int SampleCount;

		/// <summary>
		/// Every list field starts out empty rather than null, so callers can Add to it or
		/// enumerate it without a null check unless the field is reassigned.
		/// </summary>
		public List<int> PeakIndices = new List<int>();

		public List<int> TroughIndices = new List<int>();
		public List<double> RawValues = new List<double>();
		public List<double> AlternateRawValues = new List<double>();
		public List<double> SmoothedValues = new List<double>();
		public List<double> AlternateSmoothedValues = new List<double>();
		public List<double> NormalizedValues = new List<double>();
		public List<double> AlternateNormalizedValues = new List<double>();
		public List<double[]> PrimaryVectorSeries = new List<double[]>();
		public List<double[]> SecondaryVectorSeries = new List<double[]>();
		public List<double[]> PrimaryUpperBands = new List<double[]>();
		public List<double[]> PrimaryLowerBands = new List<double[]>();
		public List<double[]> ReservedVectorSeries = new List<double[]>();
		public List<double[]> AlternateBands = new List<double[]>();

		public bool IsCalibrated = false;

		public bool IsEnabled;
		public string ModelName;
		public double WeightA = 0;
		public double WeightB;
		public double WeightC = 0;
		public bool UseNormalization = false;
		public bool UseSmoothing = false;
		public bool UseAlternateSeries = false;
		public string SourceUrl;
		public string ResultLabel;
		public string StatusMessage;
		public bool IsHidden;

		/// <summary>
		/// Returns the stored list itself, so adding to the result changes the field. True gives
		/// PrimaryVectorSeries and false gives SecondaryVectorSeries.
		/// </summary>
		public List<double[]> SelectVectorSeriesA()
		{
			var R = UseAlternateSeries ? PrimaryVectorSeries : SecondaryVectorSeries;
			return R;
		}

		/// <summary>
		/// When UseAlternateSeries is false, this method and SelectLowerBands both return
		/// AlternateBands. Upper and lower then share one list, and a change made through either
		/// one shows in both.
		/// </summary>
		public List<double[]> SelectUpperBands()
		{
			var R = UseAlternateSeries ? PrimaryUpperBands : AlternateBands;
			return R;
		}

		public List<double[]> SelectLowerBands()
		{
			var R = UseAlternateSeries ? PrimaryLowerBands : AlternateBands;
			return R;
		}

		/// <summary>
		/// True gives RawValues and false gives AlternateRawValues.
		/// </summary>
		public List<double> SelectRawValues()
		{
			var R = UseAlternateSeries ? RawValues : AlternateRawValues;
			return R;
		}

		/// <summary>
		/// The pairing crosses value kinds: true gives SmoothedValues, false gives
		/// NormalizedValues.
		/// </summary>
		public List<double> SelectSmoothedValues()
		{
			var R = UseAlternateSeries ? SmoothedValues : NormalizedValues;
			return R;
		}

		/// <summary>
		/// True gives AlternateSmoothedValues and false gives AlternateNormalizedValues.
		/// </summary>
		public List<double> SelectNormalizedValues()
		{
			var R = UseAlternateSeries ? AlternateSmoothedValues : AlternateNormalizedValues;
			return R;
		}

		/// <summary>
		/// True gives PrimaryBaseline and false gives PrimaryThreshold. SelectThreshold below pairs
		/// SecondaryBaseline with SecondaryThreshold in the same way.
		/// </summary>
		public double SelectBaseline()
		{
			var R = UseAlternateSeries ? PrimaryBaseline : PrimaryThreshold;
			return R;
		}

		public double SelectThreshold()
		{
			var R = UseAlternateSeries ? SecondaryBaseline : SecondaryThreshold;
			return R;
		}
	}
}
