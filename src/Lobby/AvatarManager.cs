/*
 * Lets the player page through avatar grids, pick an avatar and apply it. Start records where the
 * selection frame sits, shows the page at index Page and copies ImageSprite into the avatar
 * buttons in order. Clicking an avatar moves the frame to that button's cell. Accepting copies the
 * chosen sprite into two images and into GameVariable.PLAYERAVATAR, then hides this panel. Every
 * page change goes through the Page setter, which wraps the index and swaps the visible page
 * object.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Lobby
{
    public class AvatarManager : MonoBehaviour
    {
        /// <summary>
        /// Page object currently shown. SetActivePage hides it before showing the next one, so
        /// Start must set it before any page change.
        /// </summary>
        private GameObject m_ActivePage;
        private int m_Page;
        /// <summary>
        /// Avatar number parsed from the last clicked button's name. It stays 0 until an avatar is
        /// clicked, so accepting before any click picks ImageSprite[0].
        /// </summary>
        private int indexButton;

        /// <summary>
        /// World position of the selection frame over the first cell; OnClickImage adds the cell
        /// offsets to it.
        /// </summary>
        private Vector3 OriginalPosition;

        public Image SelectImage;
        public Image AvatarImage;
        public Image AvatarDetailImage;
        public Button NextButton;
        public Button PreviousButton;
        public Button FirstPageButton;
        public Button LastPageButton;
        public Sprite[] ButtonSpite;
        public Sprite[] ImageSprite;
        public Button[] ButtonAvatar;
        public GameObject[] Pages;

        /// <summary>
        /// Grid spacing for the selection frame: each column is 211.5 units to the right and each
        /// row 207 units down.
        /// </summary>
        private float DistantWidth = 211.5f;
        private float DistantHeight = 207.0f;

        public int Page
        {
            get => m_Page;
            // Wraps out-of-range values: with 3 pages, -1 becomes 2 and 3 becomes 0. The wrapping
            // assignment runs this setter again, so SetActivePage runs in that inner call and once
            // more here with the same result.
            set
            {
                m_Page = value;
                if (Page < 0)
                {
                    Page = Pages.Length - 1;
                }
                else if (Page > Pages.Length - 1)
                {
                    Page = 0;
                }
                SetActivePage();
            }
        }

        private void Start()
        {
            // With no pages there is no page object to show, so all setup is skipped.
            if (Pages.Length == 0)
            {
                return;
            }
            OriginalPosition = SelectImage.transform.position;
            m_ActivePage = Pages[Page];
            SetActivePage();
            SetupImage();
        }

        private void SetupImage()
        {
            // ImageSprite needs at least as many entries as ButtonAvatar; button i shows sprite i.
            for (int i = 0; i < ButtonAvatar.Length; i++)
            {
                ButtonAvatar[i].GetComponent<Image>().sprite = ImageSprite[i];
            }
        }

        public void OnAcceptImage()
        {
            AvatarImage.sprite = ImageSprite[indexButton];
            AvatarDetailImage.sprite = ImageSprite[indexButton];
            GameVariable.PLAYERAVATAR = ImageSprite[indexButton];
            this.gameObject.SetActive(false);
        }

        /// <summary>
        /// Buttons are told apart by name. The pressed arrow gets ButtonSpite[0] and the other
        /// arrow gets ButtonSpite[1] before the page moves.
        /// </summary>
        public void OnClickButton(Button button)
        {
            int button_index = 0;
            if(button.name == NextButton.name)
            {
                NextButton.image.sprite = ButtonSpite[button_index];
                PreviousButton.image.sprite = ButtonSpite[button_index + 1];
                Next();
            }else if(button.name == PreviousButton.name)
            {
                PreviousButton.image.sprite = ButtonSpite[button_index];
                NextButton.image.sprite = ButtonSpite[button_index + 1];
                Prev();
            }
        }
        public void OnClickImage(Button button)
        {
            // The button's name must be its avatar number.
            indexButton = int.Parse(button.name);
            SELRATRA.Logger.Log(" indexButton " + indexButton, "UnityConsole", LogType.Log);
            // Three avatars per column: the quotient picks the column and the remainder picks the
            // row. On page 1, 8 columns are subtracted, so number 24 lands in the first column;
            // button 25 there gives column 0, row 1, which puts the frame 207 units below the
            // origin. On page 0, button 4 gives column 1, row 1.
            int indexColumn = indexButton / 3;
            if (Page == 1)
            {
                indexColumn = indexButton / 3 - 8;
            }
            int indexRow = indexButton % 3;
            SELRATRA.Logger.Log("indexColumn " + indexColumn + " indexRow " + indexRow, "UnityConsole", LogType.Log);
            SelectImage.transform.position = new Vector2(OriginalPosition.x + DistantWidth * indexColumn, OriginalPosition.y - DistantHeight * indexRow);
        }

        public void OnClickExit()
        {
            this.gameObject.SetActive(false);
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
        /// Hides the previous page object before showing the one at Page, so only one page is
        /// visible at a time.
        /// </summary>
        private void SetActivePage()
        {
            m_ActivePage.SetActive(false);
            m_ActivePage = Pages[Page];
            m_ActivePage.SetActive(true);
        }
    }
}
