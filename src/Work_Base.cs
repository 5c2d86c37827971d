/*
 * Serves as the base for work items: each construction adds the new object to WorkManager, so a
 * bare "new" registers it. Calc does nothing unless overridden.
 */
using System.Windows;
using System.Windows.Forms;

namespace ScriptedController
{
    public class Work_Base
    {
        public string Task;
        public Work_Base()
        {
            WorkManager.Add(this);

        }
        public virtual void Calc()
        {

        }
    }

} //end of namespace ScriptedController
