using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ElneRel.SmartDispo.BusinessObjects.Entities;
using ElneRel.SmartDispo.BusinessObjects.Process;
using ElneRel.SmartDispo.BusinessObjects.Events;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Called with the node to be refreshed as the only argument.
    /// </summary>
    public delegate void CategoryTreeNodeRefreshHandler(CategoryTreeNode sender);

}
