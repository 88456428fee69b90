/*
 * Stand-in for Infragistics.Calculations.Engine.CalculationValue (vendor, not on NuGet):
 * the result of evaluating a formula, either a number or an error text such as "#DIV/0!".
 */
using System;

namespace Infragistics.Calculations.Engine
{
    public class CalculationValue
    {
        public CalculationValue(object value, bool isError = false)
        {
            Value = value;
            IsError = isError;
        }

        /// <summary>値(数値、またはエラー時はエラー文字列)</summary>
        public object Value { get; }

        /// <summary>エラー値かどうか</summary>
        public bool IsError { get; }

        public decimal ToDecimal()
        {
            if (IsError) throw new InvalidOperationException(Convert.ToString(Value));
            return Convert.ToDecimal(Value);
        }

        public override string ToString() => Convert.ToString(Value);
    }
}
