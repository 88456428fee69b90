using System.Runtime.CompilerServices;

// Function・DeepCopyUtils は IFC 読込(ZENSARA)も使う
[assembly: InternalsVisibleTo("ZENSARA")]
