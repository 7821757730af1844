/*
 * Pages through history page objects with next, previous, first and last buttons and a label such
 * as 2/5. Every move goes through the Page setter, which wraps the index, updates the label and
 * swaps the visible page. Start records the page at index 0 as active, then shows it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Lobby
{
    public class HistoryManager : MonoBehaviour
    {
        /// <summary>
        /// Page object currently visible; Start must set it before SetActivePage can hide it.
        /// </summary>
        private GameObject m_ActivePage;
        private int m_Page;

        public Button NextButton;
        public Button PreviousButton;
        public Button FirstPageButton;
        public Button LastPageButton;
        public Text TextPages;
        public GameObject[] Pages;

        public int Page
        {
            get => m_Page;
            set
            {
                // With no pages there is nothing to show, matching Start.
                if (Pages.Length == 0)
                {
                    return;
                }
                // Wraps out-of-range values: with 4 pages, Next from index 3 gives 4, which
                // becomes 0 and shows 1/4. The wrapping assignment runs this setter again, so the
                // label and page swap run twice with the same result.
                m_Page = value;
                if (Page < 0)
                {
                    Page = Pages.Length - 1;
                }
                else if (Page > Pages.Length - 1)
                {
                    Page = 0;
                }
                // The label is one-based, so index 0 shows 1/total.
                TextPages.text = (Page + 1).ToString() + "/" + Pages.Length.ToString();
                SetActivePage();
            }
        }
        private void Start()
        {
            if (Pages.Length == 0)
            {
                return;
            }
            m_ActivePage = Pages[Page];
            TextPages.text = (Page + 1).ToString() + "/" + Pages.Length.ToString();
            SetActivePage();
        }

        public void OnClickButton(Button button)
        {
            // Buttons are matched by name; any button not named like Next, Previous or Last goes
            // to the first page.
            if (button.name == NextButton.name)
            {
                Next();
            }
            else if (button.name == PreviousButton.name)
            {
                Prev();
            }
            else if(button.name == LastPageButton.name)
            {
                LastPage();
            }else
            {
                FirstPage();
            }
        }
        public void Prev()
        {
            Page--;
        }
        public void Next()
        {
            Page++;
        }

        public void FirstPage()
        {
            Page = 0;
        }

        private void LastPage()
        {
            Page = Pages.Length - 1;
        }


        /// <summary>
        /// Hides the previous page before showing the one at Page.
        /// </summary>
        private void SetActivePage()
        {
            m_ActivePage.SetActive(false);
            m_ActivePage = Pages[Page];
            m_ActivePage.SetActive(true);
        }
    }
}
