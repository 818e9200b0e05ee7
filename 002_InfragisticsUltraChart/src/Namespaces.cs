// Namespaces the chart sources import without using a type from them.
namespace Infragistics.Shared.Serialization { }
namespace Infragistics.UltraChart.Core.Appearance { }
namespace Infragistics.UltraChart.Core.Layout { }
namespace Infragistics.UltraChart.Core.Primitives { }
namespace Infragistics.UltraChart.Core.Util { }
namespace Infragistics.UltraChart.Data.Calculations { }
namespace Infragistics.UltraChart.Resources.Serialization { }
namespace Infragistics.UltraChart.Shared.Events { }
namespace Infragistics.UltraChart.Shared.Serialization { }
namespace Infragistics.UltraChart.Shared.Util { }
