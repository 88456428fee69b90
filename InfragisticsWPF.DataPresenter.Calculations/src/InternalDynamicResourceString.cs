/*
 * Builds customizable resource strings for this assembly; the constructor forwards everything to
 * the base class, and only the text lookup is replaced, fetching it by name and culture through
 * SR.GetString.
 */
using System.Globalization;
using Infragistics.Shared;

using Infragistics;



/// <summary>

/// This class provides a string customizing implementation

/// for the Infragistics.Windows.DataPresenter.Calculations.dll.

/// </summary>

internal sealed class InternalDynamicResourceString : DynamicResourceString
{


    /// <summary>Constructor.</summary>

    internal InternalDynamicResourceString(ResourceCustomizer customizer, CultureInfo cultureInfo, string resourceName, params object[] args)

        : base(customizer, cultureInfo, resourceName, args)

    {

    }



    /// <summary>
    /// Overrides the base-class lookup so the text comes from this assembly's SR rather than
    /// another source.
    /// </summary>
    protected override string GetStringFromResource(string resourceName, CultureInfo culture)

    {

        return SR.GetString(culture, resourceName, null);

    }
}
