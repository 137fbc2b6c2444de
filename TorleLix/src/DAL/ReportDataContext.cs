/*
 * Holds per-page report state in four settable properties backed by private fields, with no checks
 * tying the values together.
 */
namespace TorleLix.DAL
{
    public class ReportDataContext
    {
        private object parentDataContextValue = null;
        /// <summary>
        /// Stays 0 until a caller sets it.
        /// </summary>
        private int pageNumberValue = 0;
        private bool isFirstPageValue = false;
        private bool isLastPageValue = false;

        /// <summary>
        /// Typed as object, so readers must cast it back to whatever was stored.
        /// </summary>
        public object ParentDataContext
        {
            get { return this.parentDataContextValue; }
            set { this.parentDataContextValue = value; }
        }

        /// <summary>
        /// Both flags may be true at once, or both false.
        /// </summary>
        public bool IsFirstPage
        {
            get { return this.isFirstPageValue; }
            set { this.isFirstPageValue = value; }
        }

        public bool IsLastPage
        {
            get { return this.isLastPageValue; }
            set { this.isLastPageValue = value; }
        }

        public int PageNumber
        {
            get { return this.pageNumberValue; }
            set { this.pageNumberValue = value; }
        }
    }
}
