using System.Runtime.CompilerServices;

// The counter program's price list reads SelroVia's images (SelroVia.Properties.Resources is internal).
[assembly: InternalsVisibleTo("Balcao")]
