/*
 * A WPF decorator that turns changes in a focus-within value into two direct routed events,
 * GotLogicalFocus and LostLogicalFocus. The static constructor registers both events and registers
 * the type with Infragistics' FocusWithinManager, passing a callback. When the manager reports a
 * new value, the callback raises one event or the other on the container through an overridable On
 * method.
 */
using Infragistics.Windows.Helpers;
using System.Windows;
using System.Windows.Controls;

namespace K_FN_CLIENT.View
{
    public class FocusContainer : Decorator
    {
        public static readonly RoutedEvent GotLogicalFocusEvent;

        public static readonly RoutedEvent LostLogicalFocusEvent;

        static FocusContainer()
        {
            // Direct routing means only handlers attached to this container itself run; the event
            // does not bubble to ancestors.
            GotLogicalFocusEvent = EventManager.RegisterRoutedEvent("GotLogicalFocus",
                RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(FocusContainer));
            LostLogicalFocusEvent = EventManager.RegisterRoutedEvent("LostLogicalFocus",
                RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(FocusContainer));
            FocusWithinManager.RegisterType(typeof(FocusContainer), OnIsFocusWithinChanged);
        }
        
        public FocusContainer()
        {

        }

        private static void OnIsFocusWithinChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FocusContainer element = d as FocusContainer;

            // Only a boxed true counts as focus gained; false, null or any other value raises
            // LostLogicalFocus.
            if (true.Equals(e.NewValue))
            {
                element.RaiseGotLogicalFocus();
            }
            else
            {
                element.RaiseLostLogicalFocus();
            }
        }

        #region GotLogicalFocus event handling

        public event RoutedEventHandler GotLogicalFocus
        {
            add { AddHandler(GotLogicalFocusEvent, value); }
            remove { RemoveHandler(GotLogicalFocusEvent, value); }
        }

        private void RaiseGotLogicalFocus()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(GotLogicalFocusEvent);
            OnGotLogicalFocus(newEventArgs);
        }

        /// <summary>
        /// An override can run code before or after RaiseEvent, or leave out the base call so no
        /// handlers see the event.
        /// </summary>
        protected virtual void OnGotLogicalFocus(RoutedEventArgs e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region LostLogicalFocus event handling

        public event RoutedEventHandler LostLogicalFocus
        {
            add { AddHandler(LostLogicalFocusEvent, value); }
            remove { RemoveHandler(LostLogicalFocusEvent, value); }
        }

        private void RaiseLostLogicalFocus()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(LostLogicalFocusEvent);
            OnLostLogicalFocus(newEventArgs);
        }
        /// <summary>
        /// Overriding works as for OnGotLogicalFocus: without the base call, LostLogicalFocus
        /// handlers are not invoked.
        /// </summary>
        protected virtual void OnLostLogicalFocus(RoutedEventArgs e)
        {
            RaiseEvent(e);
        }
        #endregion
    }
}
