using System;

namespace PropsNotLoaded
{
    class MissingProperties
    {
        private string property;

        internal MissingProperties(string property)
        {
            this.property = property;
        }

        internal bool SkipMe(String property)
        {
            return this.property == property;
        }
    }
}
