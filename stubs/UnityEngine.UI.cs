// Unity namespaces that NevMesh names, empty here.
namespace UnityEngine.UI { }
namespace UnityEngine.EventSystems { }
