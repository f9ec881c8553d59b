/*
 * Tracks a 1-based page position over evCount items split into pages of ItemPerPage. Every method
 * that takes a count first recomputes MaxPage as the count divided by ItemPerPage, rounded up and
 * never below 1. Next and Previous then move one page, and Reset returns to page 1. The string
 * methods return the label "current/max", and the status methods compare against the stored
 * MaxPage without recomputing it.
 */
namespace PrivoZa.Helpers
{
    public class PageNavigator
    {
        public int CurrentPage { get; set; }
        public int MaxPage { get; set; }
        public int ItemPerPage;

        public PageNavigator()
        {
            CurrentPage = 1;
            MaxPage = 1;
            ItemPerPage = 100;
        }

        public PageNavigator(int itemPerPage)
        {
            ItemPerPage = itemPerPage;
            CurrentPage = 1;
            MaxPage = 1;
        }

        public bool Next(int evCount)
        {
            // Ceiling division: 250 items at 100 per page gives 2, plus 1 for the remainder, so 3
            // pages. An ItemPerPage of zero throws DivideByZeroException.
            MaxPage = evCount / ItemPerPage;

            if (evCount % ItemPerPage != 0)
            {
                MaxPage += 1;
            }

            // An empty list still counts as one page.
            if (MaxPage == 0)
            {
                MaxPage = 1;
            }

            if (CurrentPage < MaxPage)
            {
                CurrentPage++;
            }

            // Returns whether another Next step is still possible after this one.
            if (CurrentPage < MaxPage)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool Previous(int evCount)
        {
            MaxPage = evCount / ItemPerPage;

            if (evCount % ItemPerPage != 0)
            {
                MaxPage += 1;
            }

            if (MaxPage == 0)
            {
                MaxPage = 1;
            }

            if (CurrentPage > 1)
            {
                CurrentPage--;
            }

            // Returns whether another Previous step is still possible after this one.
            if (CurrentPage > 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public string Reset(int evCount)
        {

            CurrentPage = 1;
            MaxPage = evCount / ItemPerPage;

            if (evCount % ItemPerPage != 0)
            {
                MaxPage += 1;
            }

            if (MaxPage == 0)
            {
                MaxPage = 1;
            }

            return CurrentPage.ToString() + "/" + MaxPage.ToString();
        }

        public string Update(int evCount)
        {
            // CurrentPage is left unchanged here, so if the count shrinks the label can show a
            // current page above the maximum, such as 3/2.
            MaxPage = evCount / ItemPerPage;

            if (evCount % ItemPerPage != 0)
            {
                MaxPage += 1;
            }

            if (MaxPage == 0)
            {
                MaxPage = 1;
            }

            return CurrentPage.ToString() + "/" + MaxPage.ToString();
        }

        public string GetNavLabel()
        {
            return CurrentPage.ToString() + "/" + MaxPage.ToString();
        }

        public bool GetNextStatus()
        {
            if (CurrentPage < MaxPage)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool GetPreviousStatus()
        {
            if (CurrentPage > 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
