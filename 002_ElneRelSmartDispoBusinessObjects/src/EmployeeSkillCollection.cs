using System;
using System.Linq;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// View on the skills of one employee, looked up by skill type key.
    /// </summary>
    public class EmployeeSkillCollection
    {
        private Employee _parent;

        public EmployeeSkillCollection(Employee parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// The employee's skill with the given type key, or null when it has none.
        /// </summary>
        public Employee_Skill this[long typeKey]
        {
            get
            {
                return _parent.Skills?.FirstOrDefault(s => s.TypeKey == typeKey);
            }
        }
    }
}
