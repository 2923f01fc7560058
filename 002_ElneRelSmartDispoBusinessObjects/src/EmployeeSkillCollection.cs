namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// View on the skills of one employee, handed out by Employee.SkillCollection.
    /// </summary>
    public class EmployeeSkillCollection
    {
        private Employee _parent;

        public EmployeeSkillCollection(Employee parent)
        {
            _parent = parent;
        }
    }
}
