using System.Runtime.CompilerServices;

// Function は IFC 読込(ZENSARA)も使う
[assembly: InternalsVisibleTo("ZENSARA")]
