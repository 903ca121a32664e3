// Scale range (min/span) and scale text display (number or date-time formatting) of axes and gauges.
using System;
using System.Globalization;
using Solvonex.Types;

namespace Solvonex.Classes
{
    //---------------------------------------------------------------------------
    public class ScaleRange
    {
        private double min, span = 10;
        internal Action OnChange;

        public double Min { get { return min; } set { min = value; OnChange?.Invoke(); } }
        public double Span { get { return span; } set { span = value; OnChange?.Invoke(); } }
        public double Max { get { return min + span; } }

        public void SetMinMax(double min, double max)
        {
            this.min = min;
            Span = max - min;
        }
        // Position of a value in the range: 0 at Min, 1 at Max.
        internal double Fraction(double value)
        {
            return span == 0 ? 0 : (value - min) / span;
        }
    }
    //---------------------------------------------------------------------------
    public class ScaleRangeAngular : ScaleRange
    {
        public double AngleSpan { get; set; } = 270;
    }
    //---------------------------------------------------------------------------
    public class ScaleDisplay
    {
        public TextFormatDouble TextFormatting { get; } = new TextFormatDouble();
        // Gap in pixels between the scale line and its texts.
        public int Margin { get; set; } = 3;
    }
    //---------------------------------------------------------------------------
    public class TextFormatDouble
    {
        public TextFormatDoubleStyle Style { get; set; }
        public string DateTimeFormat { get; set; }
        public int Precision { get; set; } = 2;
        public string UnitsText { get; set; }

        // Number: fixed decimals and units; date-time styles: the value is an OLE date (days).
        public string GetText(double value)
        {
            string text;
            if (Style == TextFormatDoubleStyle.Number)
                text = value.ToString("F" + Precision, CultureInfo.CurrentCulture);
            else
            {
                string format = string.IsNullOrEmpty(DateTimeFormat) ? (Style == TextFormatDoubleStyle.Time ? "HH:mm:ss" : "yyyy-MM-dd HH:mm:ss") : DateTimeFormat;
                text = value < -657435 || value > 2958465 ? "" : DateTime.FromOADate(value).ToString(format, CultureInfo.CurrentCulture);
            }
            return string.IsNullOrEmpty(UnitsText) ? text : text + " " + UnitsText;
        }
    }
}
