/*
 * Declares Sign so courses and other items can share one signing list.
 */
namespace MI1Vjezba
{
    public interface ISignable
    {
        void Sign();
    }
}
