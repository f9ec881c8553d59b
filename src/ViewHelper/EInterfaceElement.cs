/*
 * Names of interface element roles: backgrounds, accent, buttons, edit boxes and text kinds.
 */
namespace PrivoZa.ViewHelper
{
	enum EInterfaceElement
	{
		BACKGROUND_DARK,
		BACKGROUND_LIGHT,
		ACCENT,
		GRAY_BUTTONS,
		TEXT_EDIT_BOX,
		TEXT_RED_BUTTON,
		TEXT_MAIN,
		TEXT_SECOND,
        TEXT_GRID_MAIN,
        TEXT_GRID_SELECTED,
        HINT_TEXT,
		TEXT_GRAY_BUTTONS
	}
}
