/*
 * Callback type that receives the OrganizationalUnitTreeNode being refreshed.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  public delegate void OrganizationalUnitTreeNodeRefreshHandler(OrganizationalUnitTreeNode sender);
}
