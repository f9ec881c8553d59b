/*
 * Supplies the colour for an interface element under the light or dark theme. Get_color switches
 * on the element, then picks the RGB value for the theme, so each element has one fixed pair of
 * colours. The result starts as black and stays black for an element with no case or a theme other
 * than LIGHT and DARK.
 */
namespace PrivoZa.ViewHelper
{
    class ThemeHelper
    {
        public static System.Drawing.Color Get_color(EThemeId themeId, EInterfaceElement element)
        {
            System.Drawing.Color retColor = System.Drawing.Color.Black;
            switch (element)
            {
                // BACKGROUND_DARK under LIGHT equals TEXT_MAIN under DARK, and the reverse, so
                // main text and this background swap values between the themes.
                case EInterfaceElement.BACKGROUND_DARK:
                    if (themeId == EThemeId.LIGHT)
                        retColor = System.Drawing.Color.FromArgb(210, 214, 215);
                    else if (themeId == EThemeId.DARK)
                        retColor = System.Drawing.Color.FromArgb(57, 57, 69);
                    break;
                case EInterfaceElement.BACKGROUND_LIGHT:
                    if (themeId == EThemeId.LIGHT)
                        retColor = System.Drawing.Color.FromArgb(227, 229, 230);
                    else if (themeId == EThemeId.DARK)
                        retColor = System.Drawing.Color.FromArgb(63, 63, 74);
                    break;
                // ACCENT has the same value in both themes, so it looks identical whichever theme
                // is active.
                case EInterfaceElement.ACCENT:
                    if (themeId == EThemeId.LIGHT)
                        retColor = System.Drawing.Color.FromArgb(186, 69, 91);
                    else if (themeId == EThemeId.DARK)
                        retColor = System.Drawing.Color.FromArgb(186, 69, 91);
                    break;
                case EInterfaceElement.GRAY_BUTTONS:
                    if (themeId == EThemeId.LIGHT)
                        retColor = System.Drawing.Color.FromArgb(183, 192, 194);
                    else if (themeId == EThemeId.DARK)
                        retColor = System.Drawing.Color.FromArgb(74, 74, 87);
                    break;
                // Under DARK the edit box uses the same value as BACKGROUND_LIGHT, so the two
                // match in that theme.
                case EInterfaceElement.TEXT_EDIT_BOX:
                    if (themeId == EThemeId.LIGHT)
                        retColor = System.Drawing.Color.FromArgb(154, 170, 173);
                    else if (themeId == EThemeId.DARK)
                        retColor = System.Drawing.Color.FromArgb(63, 63, 74);
                    break;
                case EInterfaceElement.TEXT_MAIN:
                    if (themeId == EThemeId.LIGHT)
                        retColor = System.Drawing.Color.FromArgb(57, 57, 69);
                    else if (themeId == EThemeId.DARK)
                        retColor = System.Drawing.Color.FromArgb(210, 214, 215);
                    break;
                // TEXT_SECOND under DARK is (203, 188, 177), one step off TEXT_GRID_SELECTED's
                // (205, 188, 177). The two are separate values, so changing one leaves the other.
                case EInterfaceElement.TEXT_SECOND:
                    if (themeId == EThemeId.LIGHT)
                        retColor = System.Drawing.Color.FromArgb(101, 103, 112);
                    else if (themeId == EThemeId.DARK)
                        retColor = System.Drawing.Color.FromArgb(203, 188, 177);
                    break;
                // Same value in both themes; it is also BACKGROUND_DARK's light value and
                // TEXT_MAIN's dark value.
                case EInterfaceElement.TEXT_RED_BUTTON:
                    if (themeId == EThemeId.LIGHT)
                        retColor = System.Drawing.Color.FromArgb(210, 214, 215);
                    else if (themeId == EThemeId.DARK)
                        retColor = System.Drawing.Color.FromArgb(210, 214, 215);
                    break;
                case EInterfaceElement.TEXT_GRID_MAIN:
                    if (themeId == EThemeId.LIGHT)
                        retColor = System.Drawing.Color.FromArgb(101, 103, 112);
                    else if (themeId == EThemeId.DARK)
                        retColor = System.Drawing.Color.FromArgb(254, 254, 254);
                    break;
                case EInterfaceElement.TEXT_GRID_SELECTED:
                    if (themeId == EThemeId.LIGHT)
                        retColor = System.Drawing.Color.FromArgb(254, 254, 254);
                    else if (themeId == EThemeId.DARK)
                        retColor = System.Drawing.Color.FromArgb(205, 188, 177);
                    break;
                // Under DARK this is the named Color.Gray rather than an ARGB value, unlike every
                // other entry.
                case EInterfaceElement.HINT_TEXT:
                    if (themeId == EThemeId.LIGHT)
                        retColor = System.Drawing.Color.FromArgb(195, 195, 195);
                    else if (themeId == EThemeId.DARK)
                        retColor = System.Drawing.Color.Gray;
                    break;
                // Under LIGHT this is pure black, the same as the fallback, so a missing case and
                // this element look alike.
                case EInterfaceElement.TEXT_GRAY_BUTTONS:
                    if (themeId == EThemeId.LIGHT)
                        retColor = System.Drawing.Color.FromArgb(0, 0, 0);
                    else if (themeId == EThemeId.DARK)
                        retColor = System.Drawing.Color.FromArgb(203, 188, 177);
                    break;
            }

            return retColor;
        }
    }
}
