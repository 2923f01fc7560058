/*
 * Delegate type for handlers that receive the CategoryTreeNode being refreshed.
 */
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ElneRel.SmartDispo.BusinessObjects
{
    public delegate void CategoryTreeNodeRefreshHandler(CategoryTreeNode sender);

}
