/*
 * Holds five untyped values in slots that start as null and are read and written only through the
 * accessors Property1 to Property5. Callers must know what each slot holds and cast it back
 * themselves.
 */
namespace ChristmasScratchpadStory
{
    public class AppGeneralObject
    {
        private object property1;
        private object property2;        
        private object property3;
        private object property4;
        private object property5;

        /// <summary>
        /// Null is already the default for reference fields, so a new instance starts with every
        /// slot empty.
        /// </summary>
        public AppGeneralObject()
        {
            property1 = null;
            property2 = null;            
            property3 = null;
            property4 = null;
            property5 = null;
        }

        public object Property1
        {
            get { return property1; }
            set { property1 = value; }
        }

        public object Property2
        {
            get { return property2; }
            set { property2 = value; }
        }

        public object Property3
        {
            get { return property3; }
            set { property3 = value; }
        }

        public object Property4
        {
            get { return property4; }
            set { property4 = value; }
        }

        public object Property5
        {
            get { return property5; }
            set { property5 = value; }
        }
    }
}
