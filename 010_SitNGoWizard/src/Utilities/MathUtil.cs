/*
 * Static numeric helpers. They cover linear interpolation for scalars, ushort arrays and piecewise
 * tables, plus summary statistics over arrays, clamping, and a dampening that pulls values toward
 * a midpoint. There are also bias and gain curves, range-percent conversion and tolerant equality.
 * Further helpers parse numbers and month names from hand-history text and map between 0..1
 * doubles and ushorts, a mapping the array interpolation relies on.
 */
using System;

namespace SitNGoWizard.Utilities
{
	public class MathUtil
	{
		public const double SmallValue = 0.0001;

		/// <summary>
		/// No clamping is applied, so a delta outside low..high extrapolates. With low 0, high 10
		/// and values 0 and 100, delta 5 gives 50 and delta 15 gives 150.
		/// </summary>
		public static double ComputeLinearInterpolation( double delta, double low, double high, double lowValue, double highValue )
		{
			if ( high == low )
			{
				return lowValue; // prevent division by zero
			}
			double t = (delta - low) / (high - low);
			return t * (highValue - lowValue) + lowValue;
		}

		/// <summary>
		/// Blends two ushort tables element by element after scaling each entry to 0..1. The result
		/// length follows lowValues, so highValues must be at least that long.
		/// </summary>
		public static ushort[] ComputeLinearInterpolation(
			int delta, int low, int high, ushort[] lowValues, ushort[] highValues )
		{
			ushort[] values = new ushort[lowValues.Length];
			if ( high == low )
			{
				for ( int i = 0; i < values.Length; i++ )
				{
					values[i] = lowValues[i]; // prevent division by zero
				}
			}
			else
			{
				double t = Convert.ToDouble( delta - low ) / Convert.ToDouble( high - low );
				for ( int i = 0; i < values.Length; i++ )
				{
					double l = MathUtil.UshortToDouble( lowValues[i] );
					double h = MathUtil.UshortToDouble( highValues[i] );
					// Converting back truncates, so blending 0 and 65535 at t = 0.5 gives 32767.
					values[i] = MathUtil.DoubleToUshort( t * (h - l) + l );
				}
			}
			return values;
		}

		// values[i,0] == x
		// values[i,1] == y
		public static double ComputeLinearInterpolation( double x, double[,] values )
		{
			// values is an n by 2 table of (x, y) rows, expected in ascending x order. An x beyond
			// the first or last row returns that end row's y unchanged.
			int count = values.Length / 2;
			if ( x < values[0, 0] )
			{
				return values[0, 1];
			}
			if ( x > values[count - 1, 0] )
			{
				return values[count - 1, 1];
			}

			// y starts as the last value in case no segment is chosen. The first row whose x1 is
			// at or above x picks the segment: for rows (0,0), (10,100), (20,150) and x 15, the
			// code uses segment 10..20 and returns 125.
			double y = values[count - 1, 1];
			for ( int i = 0; i < count - 1; i++ )
			{
				double x0 = values[i, 0];
				double x1 = values[i + 1, 0];
				if ( x <= x1 )
				{
					double y0 = values[i, 1];
					double y1 = values[i + 1, 1];
					y = ComputeLinearInterpolation( x, x0, x1, y0, y1 );
					break;
				}
			}

			return y;
		}

		public static double Minimum( double[] values )
		{
			if ( 0 == values.Length )
			{
				return 0.0;
			}

			// Seeding with double.MaxValue lets the first element replace it. Empty input returns
			// 0 instead of a sentinel.
			double result = double.MaxValue;
			foreach ( double d in values )
			{
				result = result < d ? result : d;
			}
			return result;
		}

		public static double Maximum( double[] values )
		{
			if ( 0 == values.Length )
			{
				return 0.0;
			}

			double result = double.MinValue;
			foreach ( double d in values )
			{
				result = result > d ? result : d;
			}
			return result;
		}

		public static double Mean( double[] values )
		{
			if ( 0 == values.Length )
			{
				return 0.0;
			}

			double sum = 0;
			foreach ( double d in values )
			{
				sum += d;
			}
			return sum / values.Length;
		}

		public static double StandardDeviation( double[] values )
		{
			if ( 0 == values.Length )
			{
				return 0.0;
			}

			double mean = Mean( values );
			double sum = 0;
			foreach ( double d in values )
			{
				sum += Math.Pow( d - mean, 2 );
			}

			// Divides by the count rather than count - 1, giving the population standard
			// deviation; for values 2 and 4 the result is 1.
			return Math.Sqrt( sum / values.Length );
		}

		public static double Clamp( double value, double min, double max )
		{
			if ( min > value )
			{
				return min;
			}

			if ( max < value )
			{
				return max;
			}

			return value;
		}

		/// <summary>
		/// Values outside min..max are clamped. Inside, a value moves toward midPoint by factor
		/// times its normalized distance: with factor 0.1 on 0..1 around 0.5, 0.2 becomes 0.26 and
		/// 0.9 becomes 0.82.
		/// </summary>
		public static double Dampen( double value, double factor, double min, double max, double midPoint )
		{
			if ( min > value )
			{
				return min;
			}

			if ( max < value )
			{
				return max;
			}

			double amount;
			if ( value < midPoint )
			{
				amount = (midPoint - value) / (midPoint - min);
			}
			else
			{
				amount = -(value - midPoint) / (max - midPoint);
			}

			return value + factor * amount;
		}

		public static double Dampen( double value, double factor, double min, double max )
		{
			return Dampen( value, factor, min, max, min + 0.5 * (max - min) );
		}

		public static double Dampen( double value, double factor )
		{
			return Dampen( value, factor, 0.0, 1.0, 0.5 );
		}

		public static double Dampen( double value )
		{
			return Dampen( value, 0.1, 0.0, 1.0, 0.5 );
		}

		/// <summary>
		/// Raises t to log(b)/log(0.5), so Bias(b, 0.5) equals b and b = 0.5 leaves t unchanged.
		/// For b between 0 and 1 and t in 0..1, the result stays in 0..1.
		/// </summary>
		public static double Bias( double b, double t )
		{
			return Math.Pow( t, Math.Log( b ) / Math.Log( 0.5 ) );
		}

		/// <summary>
		/// Applies Bias to each half of 0..1 with mirrored input, so the curve passes through 0.5
		/// at t = 0.5. With g = 0.5 it returns t unchanged.
		/// </summary>
		public static double Gain( double g, double t )
		{
			if ( t < 0.5 )
			{
				return Bias( 1.0 - g, 2.0 * t ) / 2.0;
			}

			return 1 - Bias( 1.0 - g, 2.0 - 2.0 * t ) / 2.0;
		}

		public static double RoundToNearestStep( double value, double step )
		{
			return value;
		}

		public static int HandRangeToPercent( double range )
		{
			// Adding 0.5 before truncating rounds non-negative ranges to the nearest percent:
			// 0.254 gives 25 and 0.256 gives 26.
			return (int)(100 * range + 0.5);
		}

		public static double PercentToHandRange( int percent )
		{
			return 0.01 * percent;
		}

		public static bool ValuesAreEqual( double value1, double value2 )
		{
			double diff = Math.Abs( value1 - value2 );
			// Uses a fixed absolute tolerance of 0.00001, whatever the size of the values.
			return diff < 0.00001;
		}

		public static int ParseInt( string s )
		{
			// some of the hand histories use , and ' as the thousands separator
			// we want to strip these out before we do the conversion from text to value
			string[] splits = s.Split( new char[] { ',', '.', '\'', ' ', '\u00A0' } );
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			// The first piece is always kept, and a later piece is kept only if it has exactly
			// three characters. So "1,234.56" becomes 1234 and "1.500" becomes 1500, while a
			// fractional part of any other length is dropped.
			for ( int i = 0; i < splits.Length; i++ )
			{
				if ( i == 0 || 3 == splits[i].Length )
				{
					sb.Append( splits[i] );
				}
			}

			// We must be sure to parse the number in US English
			double value = 0;
			// Parsing with en-US after the separators are stripped keeps the result independent of
			// the machine's culture.
			System.Globalization.CultureInfo CI = System.Globalization.CultureInfo.CreateSpecificCulture( "en-US" );
			// If parsing fails, value is 0 and 0 is returned; the int cast truncates any fraction.
			double.TryParse( sb.ToString(), System.Globalization.NumberStyles.Any, CI, out value );
			return (int)value;
		}

		public static int MonthStringToInt( string month )
		{
			int monthAsInt;
			// Numbers 1 to 12 are returned as they are; anything else falls through to the name
			// checks.
			if ( int.TryParse( month, out monthAsInt ) )
			{
				if ( 0 < monthAsInt && monthAsInt <= 12 )
				{
					return monthAsInt;
				}
			}

			// Only the first three characters are compared, ignoring case, so "January" and "JAN"
			// both give 1. Any text not matched above, including "dec", gives 12.
			if ( 0 == String.Compare( "jan", 0, month, 0, 3, /*ignoreCase*/true ) ) return 1;
			if ( 0 == String.Compare( "feb", 0, month, 0, 3, /*ignoreCase*/true ) ) return 2;
			if ( 0 == String.Compare( "mar", 0, month, 0, 3, /*ignoreCase*/true ) ) return 3;
			if ( 0 == String.Compare( "apr", 0, month, 0, 3, /*ignoreCase*/true ) ) return 4;
			if ( 0 == String.Compare( "may", 0, month, 0, 3, /*ignoreCase*/true ) ) return 5;
			if ( 0 == String.Compare( "jun", 0, month, 0, 3, /*ignoreCase*/true ) ) return 6;
			if ( 0 == String.Compare( "jul", 0, month, 0, 3, /*ignoreCase*/true ) ) return 7;
			if ( 0 == String.Compare( "aug", 0, month, 0, 3, /*ignoreCase*/true ) ) return 8;
			if ( 0 == String.Compare( "sep", 0, month, 0, 3, /*ignoreCase*/true ) ) return 9;
			if ( 0 == String.Compare( "oct", 0, month, 0, 3, /*ignoreCase*/true ) ) return 10;
			if ( 0 == String.Compare( "nov", 0, month, 0, 3, /*ignoreCase*/true ) ) return 11;
			return 12;
		}

		public static double UshortToDouble( ushort n )
		{
			// Maps 0..65535 onto 0..1; DoubleToUshort reverses this by truncation.
			return n / 65535.0;
		}

		public static ushort DoubleToUshort( double x )
		{
			return (ushort)(65535.0 * x);
		}
	}
}
