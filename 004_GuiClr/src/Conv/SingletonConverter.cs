/*
 * Lazily creates one shared converter per converter type: the first read of Instance builds T with
 * its parameterless constructor, and later reads return that object. SingletonMultiConverter does
 * the same for multi-value converters, and each closed generic type keeps its own static field.
 */
using System.Windows.Data;

namespace GuiClr.Conv
{
    public class SingletonConverter<T> where T : IValueConverter, new()
    {
        private static IValueConverter ms_instance;

        public static IValueConverter Instance
        {
            get
            {
                if (ms_instance == null)
                {
                    ms_instance = new T();
                }

                return ms_instance;
            }
        }
    }

    public class SingletonMultiConverter<T> where T : IMultiValueConverter, new()
    {
        private static IMultiValueConverter ms_instance;

        public static IMultiValueConverter Instance
        {
            get
            {
                if (ms_instance == null)
                {
                    ms_instance = new T();
                }

                return ms_instance;
            }
        }
    }
}
