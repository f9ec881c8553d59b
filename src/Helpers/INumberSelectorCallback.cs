/*
 * Receives a selected button number or position number.
 */
namespace PrivoZa.Helpers
{
	public interface INumberSelectorCallback
	{
		void Set_selected_button_number(int number);
		void Set_selected_position_number(int number);
	}
}
