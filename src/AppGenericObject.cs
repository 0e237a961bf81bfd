/*
 * Holds up to four untyped values in one object, read and written through plain properties with no
 * checks. Any reference or boxed value can go in, and a reader must cast what it gets back.
 */
namespace ChristmasScratchpadStory
{
    public class AppGenericObject
    {
        /// <summary>
        /// All four slots hold object, so a string stored here comes back as object, not string.
        /// </summary>
        private object _genericObject1;
        private object _genericObject2;
        private object _genericObject3;
        private object _genericObject4;

        /// <summary>
        /// Every slot starts null and stays null until set.
        /// </summary>
        public AppGenericObject()
        {
            this._genericObject1 = null;
            this._genericObject2 = null;
            this._genericObject3 = null;
            this._genericObject4 = null;
        }

        public object GenericObject1
        {
            get { return _genericObject1; }
            set { _genericObject1 = value; }
        }

        public object GenericObject2
        {
            get { return _genericObject2; }
            set { _genericObject2 = value; }
        }

        public object GenericObject3
        {
            get { return _genericObject3; }
            set { _genericObject3 = value; }
        }

        public object GenericObject4
        {
            get { return _genericObject4; }
            set { _genericObject4 = value; }
        }
    }
}
