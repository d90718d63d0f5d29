// Stand-in for namespaces of the host's libraries that the forms import but take no type from.
namespace BelneLia.BravilioCxs.CxsViewModel.Prop { internal static class Namespace { } }
namespace BelneLia.BravilioCxs.CxsViewModel.Types { internal static class Namespace { } }
namespace BelneLia.LanroVex.MMControls.Infragistics { internal static class Namespace { } }
namespace BelneLia.LanroVex.MMControls.ViewModelExtensions { internal static class Namespace { } }
namespace BelneLia.Visualisation.Controls.Support.GridControl { internal static class Namespace { } }
namespace BelneLia.Visualisation.Controls.Support.Tasks { internal static class Namespace { } }
namespace BelneLia.Visualisation.Controls.Support.Wpf { internal static class Namespace { } }
namespace BelneLia.WpfControls.Engineering.Helpers { internal static class Namespace { } }
namespace BelneLia.WpfControls.Engineering.ViewModel { internal static class Namespace { } }
namespace Microsoft.Practices.Composite.Events { internal static class Namespace { } }
namespace Microsoft.Practices.Composite.Presentation.Events { internal static class Namespace { } }
