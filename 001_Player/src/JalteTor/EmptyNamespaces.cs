// Namespaces that files import and take nothing from; declared so their using lines compile.
namespace JalteTor.Common { }
namespace JalteTor.Tracing { }
namespace JalteTor.Windows.Controls { }
namespace JalteTor.Core.Graphic { }
namespace EngineDll { }
