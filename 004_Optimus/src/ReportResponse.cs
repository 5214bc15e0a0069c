using System;
using System.Globalization;
using System.Xml;

namespace Optimus {
    /// The answer to GenerateReport; a value that is not set is left out of the element.
    public class ReportResponse : IOptimusSerializable {
        public int sessionsAnalyzed, handsAnalyzed;
        public string userListString;
        public DateTime? earliestHand, latestHand, startDate, endDate;
        public DateTime dateWhenRun;
        public OptimusReportType reportType;
        public int? singleRecommendation;
        public (double stopLoss, double stopWin)? stopLossWinRecommendation;

        public XmlElement Serialize( XmlDocument doc ) {
            XmlElement e = doc.CreateElement( "ReportResponse" );
            Set( e, "sessionsAnalyzed", sessionsAnalyzed );
            Set( e, "handsAnalyzed", handsAnalyzed );
            Set( e, "userListString", userListString );
            Set( e, "earliestHand", earliestHand );
            Set( e, "latestHand", latestHand );
            Set( e, "startDate", startDate );
            Set( e, "endDate", endDate );
            Set( e, "dateWhenRun", dateWhenRun );
            Set( e, "reportType", (int)reportType );
            Set( e, "singleRecommendation", singleRecommendation );
            Set( e, "stopLoss", stopLossWinRecommendation?.stopLoss );
            Set( e, "stopWin", stopLossWinRecommendation?.stopWin );
            return e;
        }

        private static void Set( XmlElement e, string name, object value ) {
            if( value != null ) {
                e.SetAttribute( name, value is DateTime ? ((DateTime)value).ToString( "s" ) : Convert.ToString( value, CultureInfo.InvariantCulture ) );
            }
        }
    }
}
