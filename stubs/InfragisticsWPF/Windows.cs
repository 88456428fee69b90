// Stand-in for Infragistics.Windows (Utilities), Infragistics.Windows.Themes, Infragistics.Windows.Controls and
// Infragistics.Windows.Helpers (FocusWithinManager):
// the helper and enum types the project's code calls, written from its callers.
using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Windows
{
    /// <summary>Visual-tree helpers.</summary>
    public static class Utilities
    {
        /// <summary>Finds the first descendant (visual, then logical tree) with the given name.</summary>
        public static FrameworkElement GetDescendantFromName(DependencyObject parent, string name)
        {
            if (parent == null) return null;
            int n = parent is Visual ? VisualTreeHelper.GetChildrenCount(parent) : 0;
            for (int i = 0; i < n; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                var fe = child as FrameworkElement;
                if (fe != null && fe.Name == name) return fe;
                var found = GetDescendantFromName(child, name);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Finds the first descendant of the given type.</summary>
        public static DependencyObject GetDescendantFromType(DependencyObject parent, Type type, bool allowSubclasses)
        {
            if (parent == null) return null;
            int n = parent is Visual ? VisualTreeHelper.GetChildrenCount(parent) : 0;
            for (int i = 0; i < n; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (Matches(child, type, allowSubclasses)) return child;
                var found = GetDescendantFromType(child, type, allowSubclasses);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Finds the nearest ancestor (visual, else logical parent) of the given type.</summary>
        public static DependencyObject GetAncestorFromType(DependencyObject descendant, Type type, bool allowSubclasses)
        {
            var current = descendant == null ? null : GetParent(descendant);
            while (current != null)
            {
                if (Matches(current, type, allowSubclasses)) return current;
                current = GetParent(current);
            }
            return null;
        }

        /// <summary>As above, but stops (returning null) when the walk reaches stopAtVisual.</summary>
        public static DependencyObject GetAncestorFromType(DependencyObject descendant, Type type, bool allowSubclasses, DependencyObject stopAtVisual)
        {
            var current = descendant == null ? null : GetParent(descendant);
            while (current != null && current != stopAtVisual)
            {
                if (Matches(current, type, allowSubclasses)) return current;
                current = GetParent(current);
            }
            return null;
        }

        private static bool Matches(DependencyObject o, Type type, bool allowSubclasses)
        {
            return allowSubclasses ? type.IsInstanceOfType(o) : o.GetType() == type;
        }

        private static DependencyObject GetParent(DependencyObject o)
        {
            DependencyObject p = null;
            if (o is Visual || o is System.Windows.Media.Media3D.Visual3D) p = VisualTreeHelper.GetParent(o);
            if (p == null) p = LogicalTreeHelper.GetParent(o);
            return p;
        }
    }
}

namespace Infragistics.Windows.Themes
{
    /// <summary>A resource key made of a type and a property name.</summary>
    public class StaticPropertyResourceKey : ResourceKey
    {
        public StaticPropertyResourceKey(Type type, string propertyName)
        {
            this.Type = type;
            this.PropertyName = propertyName;
        }

        public Type Type { get; }
        public string PropertyName { get; }
        public override System.Reflection.Assembly Assembly { get { return this.Type == null ? null : this.Type.Assembly; } }

        public override bool Equals(object obj)
        {
            var other = obj as StaticPropertyResourceKey;
            return other != null && other.Type == this.Type && other.PropertyName == this.PropertyName;
        }

        public override int GetHashCode()
        {
            return (this.Type == null ? 0 : this.Type.GetHashCode()) ^ (this.PropertyName ?? string.Empty).GetHashCode();
        }

        public override string ToString() { return (this.Type == null ? "" : this.Type.Name) + "." + this.PropertyName; }
    }
}

namespace Infragistics.Windows.Controls
{
    /// <summary>How items may be selected.</summary>
    public enum SelectionType { Default, None, Single, Extended, ExtendedAuto, ExtendedAutoDrag, SingleAutoDrag, Range, RangeAutoDrag }

    public enum ComparisonOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Contains, DoesNotContain, StartsWith, EndsWith, Like, Match }

    /// <summary>A filter condition: operator and operand, tested against a value.</summary>
    public class ComparisonCondition
    {
        public ComparisonCondition() { }
        public ComparisonCondition(ComparisonOperator op, object value) { this.Operator = op; this.Value = value; }
        public ComparisonOperator Operator { get; set; }
        public object Value { get; set; }

        /// <summary>True when the value meets the condition (text comparison for the string operators).</summary>
        public bool IsMatch(object value)
        {
            var text = Convert.ToString(value) ?? string.Empty;
            var operand = Convert.ToString(this.Value) ?? string.Empty;
            switch (this.Operator)
            {
                case ComparisonOperator.Equals: return Equals(value, this.Value) || text == operand;
                case ComparisonOperator.NotEquals: return !(Equals(value, this.Value) || text == operand);
                case ComparisonOperator.Contains: return text.Contains(operand);
                case ComparisonOperator.DoesNotContain: return !text.Contains(operand);
                case ComparisonOperator.StartsWith: return text.StartsWith(operand);
                case ComparisonOperator.EndsWith: return text.EndsWith(operand);
                case ComparisonOperator.Match: return System.Text.RegularExpressions.Regex.IsMatch(text, operand);
            }
            var a = value as IComparable;
            if (a == null || this.Value == null) return false;
            int c;
            try { c = a.CompareTo(Convert.ChangeType(this.Value, value.GetType())); } catch (Exception) { return false; }
            switch (this.Operator)
            {
                case ComparisonOperator.LessThan: return c < 0;
                case ComparisonOperator.LessThanOrEqualTo: return c <= 0;
                case ComparisonOperator.GreaterThan: return c > 0;
                case ComparisonOperator.GreaterThanOrEqualTo: return c >= 0;
            }
            return false;
        }
    }

    /// <summary>How record containers are generated.</summary>
    public enum ItemContainerGenerationMode { Virtualize, Recycle, PreLoad, LazyLoad }
}

namespace Infragistics.Windows.Helpers
{
    using System.Collections.Generic;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// Tracks whether the keyboard focus lies within elements of registered types (IsFocusWithin) and calls the
    /// type's callback when that changes.
    /// </summary>
    public static class FocusWithinManager
    {
        private static readonly Dictionary<Type, PropertyChangedCallback> callbacks = new Dictionary<Type, PropertyChangedCallback>();

        public static readonly DependencyProperty IsFocusWithinProperty = DependencyProperty.RegisterAttached(
            "IsFocusWithin", typeof(bool), typeof(FocusWithinManager), new PropertyMetadata(false, OnIsFocusWithinChanged));

        public static bool GetIsFocusWithin(DependencyObject d) { return (bool)d.GetValue(IsFocusWithinProperty); }

        /// <summary>Starts tracking elements of the type; the callback gets the old and new IsFocusWithin.</summary>
        public static void RegisterType(Type type, PropertyChangedCallback callback)
        {
            callbacks[type] = callback;
            EventManager.RegisterClassHandler(type, Keyboard.GotKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(OnFocusChanged), true);
            EventManager.RegisterClassHandler(type, Keyboard.LostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(OnFocusChanged), true);
        }

        private static void OnFocusChanged(object sender, KeyboardFocusChangedEventArgs e)
        {
            var element = sender as DependencyObject;
            if (element == null) return;
            element.SetValue(IsFocusWithinProperty, IsWithin(element, e.NewFocus as DependencyObject));
        }

        private static bool IsWithin(DependencyObject ancestor, DependencyObject d)
        {
            for (; d != null; d = (d is Visual || d is System.Windows.Media.Media3D.Visual3D) ? VisualTreeHelper.GetParent(d) : LogicalTreeHelper.GetParent(d))
            {
                if (ReferenceEquals(d, ancestor)) return true;
            }
            return false;
        }

        private static void OnIsFocusWithinChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            for (var type = d.GetType(); type != null; type = type.BaseType)
            {
                PropertyChangedCallback callback;
                if (callbacks.TryGetValue(type, out callback))
                {
                    callback(d, e);
                    return;
                }
            }
        }
    }
}
