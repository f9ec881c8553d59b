/*
 * Data holder for a number, four channel slots and an enablesBle value.
 */
namespace PrivoZa.Helpers
{
    public class BindingsComparer
    {
        public int number;
        public int[] channels;
        public int enablesBle;

        public BindingsComparer()
        {
            channels = new int[4];
        }
    }
}
