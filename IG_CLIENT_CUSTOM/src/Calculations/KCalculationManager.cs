/*
 * 計算マネージャ(CheckCommon.calculateString で使用): evaluates an arithmetic formula string (+ - * /, parentheses, unary sign,
 * decimal numbers). Division by zero gives the error value "#DIV/0!", a malformed formula "#VALUE!".
 */
using System;
using System.Globalization;
using Infragistics.Calculations.Engine;

namespace IG_CLIENT_CUSTOM
{
    public class KCalculationManager
    {
        private string _text;
        private int _pos;

        public CalculationValue CalculateFormula(string formula)
        {
            _text = (formula ?? string.Empty).Trim();
            if (_text.StartsWith("=")) _text = _text.Substring(1);
            _pos = 0;
            try
            {
                decimal v = ParseExpr();
                SkipSpaces();
                if (_pos != _text.Length) return new CalculationValue("#VALUE!", true);
                return new CalculationValue(v);
            }
            catch (DivideByZeroException)
            {
                return new CalculationValue("#DIV/0!", true);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                return new CalculationValue("#VALUE!", true);
            }
        }

        private void SkipSpaces()
        {
            while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos])) _pos++;
        }

        private decimal ParseExpr()
        {
            decimal v = ParseTerm();
            while (true)
            {
                SkipSpaces();
                if (_pos >= _text.Length) return v;
                char c = _text[_pos];
                if (c == '+') { _pos++; v += ParseTerm(); }
                else if (c == '-') { _pos++; v -= ParseTerm(); }
                else return v;
            }
        }

        private decimal ParseTerm()
        {
            decimal v = ParseFactor();
            while (true)
            {
                SkipSpaces();
                if (_pos >= _text.Length) return v;
                char c = _text[_pos];
                if (c == '*') { _pos++; v *= ParseFactor(); }
                else if (c == '/') { _pos++; decimal d = ParseFactor(); if (d == 0) throw new DivideByZeroException(); v /= d; }
                else return v;
            }
        }

        private decimal ParseFactor()
        {
            SkipSpaces();
            if (_pos >= _text.Length) throw new FormatException();
            char c = _text[_pos];
            if (c == '+') { _pos++; return ParseFactor(); }
            if (c == '-') { _pos++; return -ParseFactor(); }
            if (c == '(')
            {
                _pos++;
                decimal v = ParseExpr();
                SkipSpaces();
                if (_pos >= _text.Length || _text[_pos] != ')') throw new FormatException();
                _pos++;
                return v;
            }
            int start = _pos;
            while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.')) _pos++;
            if (start == _pos) throw new FormatException();
            return decimal.Parse(_text.Substring(start, _pos - start), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
        }
    }
}
