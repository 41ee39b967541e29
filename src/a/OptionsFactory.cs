/*
 * Holds a DomainCollection and an ActivitySettings side by side; the empty constructor sets
 * neither, so both stay null until assigned through their properties.
 */
using System.CodeDom;
using ns0;

namespace a
{
    internal sealed class OptionsFactory
    {
        private DomainCollection name;

        private ActivitySettings value;

        public OptionsFactory()
        {
        }

        public DomainCollection Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public ActivitySettings Value
        {
            get
            {
                return this.value;
            }
            set
            {
                // The this. prefix is needed because the setter's implicit value parameter shadows
                // the field.
                this.value = value;
            }
        }
    }
}
