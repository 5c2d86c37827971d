/*
 * A settings tab that shows the separator choice, the pad flag and the pad count stored through
 * RegistrySeparators, and writes each change back as soon as the user makes it. The constructor
 * reads every stored value before wiring any handler, and each handler makes a single
 * RegistrySeparators set call. The controls live in static fields, so the handlers reach the
 * controls of the most recently built tab.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ScriptedController
{
    public class Advanced_Separators : TabPage
    {
        /// <summary>
        /// Each construction replaces these statics, and the handlers read them rather than the
        /// sender, so every handler acts on the newest instance's controls.
        /// </summary>
        public static RadioButton Spaces;
        public static RadioButton Commas;
        public static RadioButton Tabs;

        public static CheckBox Check;
        public static NumericUpDown Spin;

        public Advanced_Separators() : base()
        {
            this.Text = " Separators ";

            // Read once here; if the stored text matches none of the three names, all three
            // buttons start unchecked.
            string type = RegistrySeparators.GetType();

            Spaces = new RadioButton();
            Spaces.Parent = this;
            Spaces.Text = "Spaces";
            Spaces.AutoSize = true;
            Spaces.Location = new Point(20, 20);
            Spaces.Checked = (type == "Spaces");
            // Handlers are attached only after Checked is set, so loading the stored choice does
            // not write it straight back.
            Spaces.CheckedChanged += new EventHandler(OnSpaces);

            Commas = new RadioButton();
            Commas.Parent = this;
            Commas.Text = "Commas";
            Commas.AutoSize = true;
            Commas.Location = new Point(20, 40);
            Commas.Checked = (type == "Commas");
            Commas.CheckedChanged += new EventHandler(OnCommas);

            Tabs = new RadioButton();
            Tabs.Parent = this;
            Tabs.Text = "Tabs";
            Tabs.AutoSize = true;
            Tabs.Location = new Point(20, 60);
            Tabs.Checked = (type == "Tabs");
            Tabs.CheckedChanged += new EventHandler(OnTabs);
            
            Check = new CheckBox();
            Check.Parent = this;
            Check.Text = "Pad With Spaces To";
            Check.AutoSize = true;
            Check.Location = new Point(90, 20);
            Check.Checked = RegistrySeparators.GetPad();
            Check.CheckedChanged += new EventHandler(OnCheckChanged);

            Spin = new NumericUpDown();
            Spin.Parent = this;
            Spin.Size = new Size(40,20);
            Spin.Location = new Point(240, 20);
            // NumericUpDown throws ArgumentOutOfRangeException for a Value outside
            // Minimum..Maximum, which is 0 to 100 unless changed, so a stored count above 100
            // fails here; the default of 20 fits.
            Spin.Value = RegistrySeparators.GetCount();
            Spin.ValueChanged += new EventHandler(OnSpinChanged);
        }

        private void OnSpaces(Object Obj, EventArgs EA)
        {
            // The three buttons share a parent and so form one group: selecting one unchecks
            // another, which raises CheckedChanged on both, and this guard lets only the newly
            // checked button write.
            if (Spaces.Checked)
            {
                RegistrySeparators.SetType("Spaces");
            }
        }

        private void OnCommas(Object Obj, EventArgs EA)
        {
            if (Commas.Checked)
            {
                RegistrySeparators.SetType("Commas");
            }
        }

        private void OnTabs(Object Obj, EventArgs EA)
        {
            if (Tabs.Checked)
            {
                RegistrySeparators.SetType("Tabs");
            }
        }

        public void OnCheckChanged(Object Obj, EventArgs EA)
        {
            RegistrySeparators.SetPad( Check.Checked );
        }

        public void OnSpinChanged(Object Obj, EventArgs EA)
        {
            // Value is a decimal; the cast drops any fraction.
            RegistrySeparators.SetCount((int)Spin.Value);
        }

    }
}
