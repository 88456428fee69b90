/// <summary>

/// This class holds assembly name strings.

/// </summary>

internal class AssemblyRef
{


    /// <summary>Name of the resource file.</summary>

    public const string BaseResourceName = "Infragistics.Windows.DataPresenter.Calculations.strings";



    /// <summary>The name of this assembly.</summary>

    internal const string AssemblyName =

        "LordeDex.DataPresenter.CalculationAdapter.v14.2";



    /// <summary>The product of this assembly.</summary>

    internal const string AssemblyProduct =

        "Infragistics Ultimate";



    /// <summary>Base text for the file description attribute.</summary>

    internal const string AssemblyDescriptionBase = "DataPresenterCalculationAdapter Component for WPF";

    #if DEBUG

        internal const string Configuration = "Debug";

    #else

        internal const string Configuration = "Release";

    #endif


    /// <summary>Text added to the end of the title attribute.</summary>

    internal const string ProductTitleSuffix =

		""
;
}
