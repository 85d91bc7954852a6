/*
 * A titled text that starts unconfirmed and becomes confirmed once Sign runs, which ToString then
 * reports.
 */
namespace MI1Vjezba
{
    public class Document : ISignable
    {
        public string Title { get; set; }

        public string Text { get; set; }

        public bool Confirmed { get; private set; }

        public void Sign()
        {
            // Only Sign sets Confirmed, and nothing here resets it.
            this.Confirmed = true;
        }

        public override string ToString()
        {
            return Title + ", " + Text + ", " + (this.Confirmed ? "conf" : "not conf");
        }
    }
}
