/*
 * Drives the mode selectors and editable fields on the remote-bindings and output-channels tabs,
 * and decides when their Save/Cancel buttons appear. On the bindings tab, a grid of 4 channel
 * columns by 16 button rows shows one arrow button per cell, and CloseChannelModeSelection resets
 * the cell being edited. On the outputs tab, one shared selector panel opens under a channel's
 * mode button. SetOutChannelMode writes the chosen mode into outChannelWorkMode and then
 * recomputes the dirty state by comparing the memory* snapshot fields with the working fields. The
 * ValidateTimeNBox methods turn three text boxes into a count of tenths of a second in
 * outChannelMonostableTime, and UpdateTime moves the clock display onto the UI thread.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using System;
using PrivoZa.Entity.MaxData;
using PrivoZa.Properties;


namespace PrivoZa
{
	public partial class AppMainScreen: Form, IMainScreen
	{
		/// <summary>
		/// Ends editing of one cell in the bindings grid. currentEditedChannelMode.X is the channel
		/// column (1–4) and Y is the button row (1–16). The matching button gets the theme's
		/// down-arrow image and, if a binding name was found, that name as its text.
		/// </summary>
		private void CloseChannelModeSelection()
		{
			// Starts empty so that a failed lookup leaves the button's current text unchanged,
			// because every branch checks Length > 0 before writing.
			string bindingName = "";
			// Cleared before the lookup and the switch, so the form always leaves edit state, even
			// when no name is found or no button matches.
			channelModeEditState = false;

			try
			{
				// Y and X are 1-based, so both are reduced by one to index the arrays: the row
				// picks the bindings entry and the column picks the action inside it. For X=2, Y=5
				// this reads editedChannelsBindings[4].channelAction[1] and later updates
				// reTabBut5Ch2Button. Any exception here, such as an index out of range or a null
				// entry, is swallowed and the name stays empty.
				bindingName = GetBindingActionName(editedChannelsBindings[currentEditedChannelMode.Y - 1].channelAction[currentEditedChannelMode.X - 1]);
			}
			catch
			{
			}
			// A column outside 1–4 or a row outside 1–16 matches no case, so no button is touched.
			switch (currentEditedChannelMode.X)
			{
				// Column 1. Each row case updates reTabBut{row}Ch1Button in the same way, and
				// columns 2–4 below repeat the pattern with their own Ch suffix.
				case 1:
					switch (currentEditedChannelMode.Y)
					{
						case 1:
							// boxDownArrow.Images is indexed by the numeric theme id, so the image
							// list must hold one arrow per theme, in the order of the theme
							// values.
							reTabBut1Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut1Ch1Button.Text = bindingName;
							}
							break;

						case 2:
							reTabBut2Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut2Ch1Button.Text = bindingName;
							}
							break;

						case 3:
							reTabBut3Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut3Ch1Button.Text = bindingName;
							}
							break;

						case 4:
							reTabBut4Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut4Ch1Button.Text = bindingName;
							}
							break;

						case 5:
							reTabBut5Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut5Ch1Button.Text = bindingName;
							}
							break;

						case 6:
							reTabBut6Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut6Ch1Button.Text = bindingName;
							}
							break;

						case 7:
							reTabBut7Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut7Ch1Button.Text = bindingName;
							}
							break;

						case 8:
							reTabBut8Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut8Ch1Button.Text = bindingName;
							}
							break;

						case 9:
							reTabBut9Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut9Ch1Button.Text = bindingName;
							}
							break;

						case 10:
							reTabBut10Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut10Ch1Button.Text = bindingName;
							}
							break;

						case 11:
							reTabBut11Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut11Ch1Button.Text = bindingName;
							}
							break;

						case 12:
							reTabBut12Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut12Ch1Button.Text = bindingName;
							}
							break;

						case 13:
							reTabBut13Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut13Ch1Button.Text = bindingName;
							}
							break;

						case 14:
							reTabBut14Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut14Ch1Button.Text = bindingName;
							}
							break;

						case 15:
							reTabBut15Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut15Ch1Button.Text = bindingName;
							}
							break;

						case 16:
							reTabBut16Ch1Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut16Ch1Button.Text = bindingName;
							}
							break;
					}
					break;

				// Column 2. Rows 1–16 map to reTabBut{row}Ch2Button.
				case 2:
					switch (currentEditedChannelMode.Y)
					{
						case 1:
							reTabBut1Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut1Ch2Button.Text = bindingName;
							}
							break;

						case 2:
							reTabBut2Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut2Ch2Button.Text = bindingName;
							}
							break;

						case 3:
							reTabBut3Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut3Ch2Button.Text = bindingName;
							}
							break;

						case 4:
							reTabBut4Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut4Ch2Button.Text = bindingName;
							}
							break;

						case 5:
							reTabBut5Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut5Ch2Button.Text = bindingName;
							}
							break;

						case 6:
							reTabBut6Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut6Ch2Button.Text = bindingName;
							}
							break;

						case 7:
							reTabBut7Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut7Ch2Button.Text = bindingName;
							}
							break;

						case 8:
							reTabBut8Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut8Ch2Button.Text = bindingName;
							}
							break;

						case 9:
							reTabBut9Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut9Ch2Button.Text = bindingName;
							}
							break;

						case 10:
							reTabBut10Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut10Ch2Button.Text = bindingName;
							}
							break;

						case 11:
							reTabBut11Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut11Ch2Button.Text = bindingName;
							}
							break;

						case 12:
							reTabBut12Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut12Ch2Button.Text = bindingName;
							}
							break;

						case 13:
							reTabBut13Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut13Ch2Button.Text = bindingName;
							}
							break;

						case 14:
							reTabBut14Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut14Ch2Button.Text = bindingName;
							}
							break;

						case 15:
							reTabBut15Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut15Ch2Button.Text = bindingName;
							}
							break;

						case 16:
							reTabBut16Ch2Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut16Ch2Button.Text = bindingName;
							}
							break;
					}
					break;

				// Column 3. Rows 1–16 map to reTabBut{row}Ch3Button.
				case 3:
					switch (currentEditedChannelMode.Y)
					{
						case 1:
							reTabBut1Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut1Ch3Button.Text = bindingName;
							}
							break;

						case 2:
							reTabBut2Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut2Ch3Button.Text = bindingName;
							}
							break;

						case 3:
							reTabBut3Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut3Ch3Button.Text = bindingName;
							}
							break;

						case 4:
							reTabBut4Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut4Ch3Button.Text = bindingName;
							}
							break;

						case 5:
							reTabBut5Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut5Ch3Button.Text = bindingName;
							}
							break;

						case 6:
							reTabBut6Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut6Ch3Button.Text = bindingName;
							}
							break;

						case 7:
							reTabBut7Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut7Ch3Button.Text = bindingName;
							}
							break;

						case 8:
							reTabBut8Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut8Ch3Button.Text = bindingName;
							}
							break;

						case 9:
							reTabBut9Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut9Ch3Button.Text = bindingName;
							}
							break;

						case 10:
							reTabBut10Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut10Ch3Button.Text = bindingName;
							}
							break;

						case 11:
							reTabBut11Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut11Ch3Button.Text = bindingName;
							}
							break;

						case 12:
							reTabBut12Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut12Ch3Button.Text = bindingName;
							}
							break;

						case 13:
							reTabBut13Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut13Ch3Button.Text = bindingName;
							}
							break;

						case 14:
							reTabBut14Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut14Ch3Button.Text = bindingName;
							}
							break;

						case 15:
							reTabBut15Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut15Ch3Button.Text = bindingName;
							}
							break;

						case 16:
							reTabBut16Ch3Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut16Ch3Button.Text = bindingName;
							}
							break;
					}
					break;

				// Column 4. Rows 1–16 map to reTabBut{row}Ch4Button.
				case 4:
					switch (currentEditedChannelMode.Y)
					{
						case 1:
							reTabBut1Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut1Ch4Button.Text = bindingName;
							}
							break;

						case 2:
							reTabBut2Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut2Ch4Button.Text = bindingName;
							}
							break;

						case 3:
							reTabBut3Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut3Ch4Button.Text = bindingName;
							}
							break;

						case 4:
							reTabBut4Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut4Ch4Button.Text = bindingName;
							}
							break;

						case 5:
							reTabBut5Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut5Ch4Button.Text = bindingName;
							}
							break;

						case 6:
							reTabBut6Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut6Ch4Button.Text = bindingName;
							}
							break;

						case 7:
							reTabBut7Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut7Ch4Button.Text = bindingName;
							}
							break;

						case 8:
							reTabBut8Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut8Ch4Button.Text = bindingName;
							}
							break;

						case 9:
							reTabBut9Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut9Ch4Button.Text = bindingName;
							}
							break;

						case 10:
							reTabBut10Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut10Ch4Button.Text = bindingName;
							}
							break;

						case 11:
							reTabBut11Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut11Ch4Button.Text = bindingName;
							}
							break;

						case 12:
							reTabBut12Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut12Ch4Button.Text = bindingName;
							}
							break;

						case 13:
							reTabBut13Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut13Ch4Button.Text = bindingName;
							}
							break;

						case 14:
							reTabBut14Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut14Ch4Button.Text = bindingName;
							}
							break;

						case 15:
							reTabBut15Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut15Ch4Button.Text = bindingName;
							}
							break;

						case 16:
							reTabBut16Ch4Button.Image = boxDownArrow.Images[(int)themeId];
							if (bindingName.Length > 0)
							{
								reTabBut16Ch4Button.Text = bindingName;
							}
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Opens the selector panel just below the given channel's mode button and switches that
		/// button to an up arrow. All four channels share a single outTabChannelModePanel, so only
		/// one selector can be open at a time, and its position alone shows which channel it
		/// belongs to.
		/// </summary>
		private void SetOutChannelModeSelector(int channel)
		{
			// For a channel outside 1–4, p stays at (0,0). The panel is still made visible, but at
			// the top-left corner of its container, and no button image changes.
			System.Drawing.Point p = new System.Drawing.Point(0, 0);

			switch (channel)
			{
				case 1:
					p.X = outTabMode1Button.Location.X;
					// The panel's top is aligned with the button's bottom edge. For a button at
					// Y=100 with a height of 27, the panel opens at Y=127.
					p.Y = outTabMode1Button.Location.Y + outTabMode1Button.Size.Height;
					outTabMode1Button.Image = PrivoZa.Properties.Resources.up_arrow_zero_27;
					break;

				case 2:
					p.X = outTabMode2Button.Location.X;
					p.Y = outTabMode2Button.Location.Y + outTabMode2Button.Size.Height;
					outTabMode2Button.Image = PrivoZa.Properties.Resources.up_arrow_zero_27;
					break;

				case 3:
					p.X = outTabMode3Button.Location.X;
					p.Y = outTabMode3Button.Location.Y + outTabMode3Button.Size.Height;
					outTabMode3Button.Image = PrivoZa.Properties.Resources.up_arrow_zero_27;
					break;

				case 4:
					p.X = outTabMode4Button.Location.X;
					p.Y = outTabMode4Button.Location.Y + outTabMode4Button.Size.Height;
					outTabMode4Button.Image = PrivoZa.Properties.Resources.up_arrow_zero_27;
					break;

				default:
					break;
			}
			outTabChannelModePanel.Location = p;
			outTabChannelModePanel.Visible = true;
		}

		/// <summary>
		/// Counterpart of SetOutChannelModeSelector. It hides the shared panel for any channel
		/// value and then restores the down arrow on the given channel's button. The caller must
		/// pass the same channel that was opened, or that button keeps its up arrow.
		/// </summary>
		private void CloseOutChannelModeSelector(int channel)
		{
			outTabChannelModePanel.Visible = false;

			switch (channel)
			{
				case 1:
					outTabMode1Button.Image = PrivoZa.Properties.Resources.down_arrow_zero_27;
					break;

				case 2:
					outTabMode2Button.Image = PrivoZa.Properties.Resources.down_arrow_zero_27;
					break;

				case 3:
					outTabMode3Button.Image = PrivoZa.Properties.Resources.down_arrow_zero_27;
					break;

				case 4:
					outTabMode4Button.Image = PrivoZa.Properties.Resources.down_arrow_zero_27;
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Applies a work mode to one output channel. It sets the mode button text, shows the time
		/// panel only for Monostable, stores the mode, and then refreshes Save/Cancel. The
		/// Monostable label carries the "(mm:ss.0)" hint that matches the minutes, seconds and
		/// single-digit boxes in the time panel. A mode value other than the three listed is still
		/// stored, but the text and panel visibility stay as they were.
		/// </summary>
		private void SetOutChannelMode(int channel, int mode)
		{

			switch (channel)
			{
				case 1:
					if (mode == (int)DeviceModes.Bistable)
					{
						outTabMode1Button.Text = Messages.Tryb.ToUpper() + " " + Messages.Bistabilny.ToUpper();
						outTabTime1Panel.Visible = false;
					}
					else if (mode == (int)DeviceModes.Monostable)
					{
						outTabMode1Button.Text = Messages.Tryb.ToUpper() + " " + Messages.Monostabilny.ToUpper() + " (mm:ss.0)";
						outTabTime1Panel.Visible = true;
					}
					else if (mode == (int)DeviceModes.Momentary)
					{
						outTabMode1Button.Text = Messages.Tryb.ToUpper() + " " + Messages.Chwilowy.ToUpper();
						outTabTime1Panel.Visible = false;
					}
					// outChannelWorkMode is 0-based, so channel 1 is index 0. ValidateTime1Box and
					// CheckOutChannelsTabForChanges both read this entry.
					outChannelWorkMode[0] = mode;
					break;

				case 2:
					if (mode == (int)DeviceModes.Bistable)
					{
						outTabMode2Button.Text = Messages.Tryb.ToUpper() + " " + Messages.Bistabilny.ToUpper();
						outTabTime2Panel.Visible = false;
					}
					else if (mode == (int)DeviceModes.Monostable)
					{
						outTabMode2Button.Text = Messages.Tryb.ToUpper() + " " + Messages.Monostabilny.ToUpper() + " (mm:ss.0)";
						outTabTime2Panel.Visible = true;
					}
					else if (mode == (int)DeviceModes.Momentary)
					{
						outTabMode2Button.Text = Messages.Tryb.ToUpper() + " " + Messages.Chwilowy.ToUpper();
						outTabTime2Panel.Visible = false;
					}
					outChannelWorkMode[1] = mode;
					break;

				case 3:
					if (mode == (int)DeviceModes.Bistable)
					{
						outTabMode3Button.Text = Messages.Tryb.ToUpper() + " " + Messages.Bistabilny.ToUpper();
						outTabTime3Panel.Visible = false;
					}
					else if (mode == (int)DeviceModes.Monostable)
					{
						outTabMode3Button.Text = Messages.Tryb.ToUpper() + " " + Messages.Monostabilny.ToUpper() + " (mm:ss.0)";
						outTabTime3Panel.Visible = true;
					}
					else if (mode == (int)DeviceModes.Momentary)
					{
						outTabMode3Button.Text = Messages.Tryb.ToUpper() + " " + Messages.Chwilowy.ToUpper();
						outTabTime3Panel.Visible = false;
					}
					outChannelWorkMode[2] = mode;
					break;

				case 4:
					if (mode == (int)DeviceModes.Bistable)
					{
						outTabMode4Button.Text = Messages.Tryb.ToUpper() + " " + Messages.Bistabilny.ToUpper();
						outTabTime4Panel.Visible = false;
					}
					else if (mode == (int)DeviceModes.Monostable)
					{
						outTabMode4Button.Text = Messages.Tryb.ToUpper() + " " + Messages.Monostabilny.ToUpper() + " (mm:ss.0)";
						outTabTime4Panel.Visible = true;
					}
					else if (mode == (int)DeviceModes.Momentary)
					{
						outTabMode4Button.Text = Messages.Tryb.ToUpper() + " " + Messages.Chwilowy.ToUpper();
						outTabTime4Panel.Visible = false;
					}
					outChannelWorkMode[3] = mode;
					break;

				default:
					break;
			}
			// Runs after every call, including one with an out-of-range channel that changed
			// nothing, so the button visibility and outputChannelsChangeDetected always match the
			// current comparison.
			ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
		}

		/// <summary>
		/// Switches the bindings tab between two layouts. A size of 0 selects the short height and
		/// any other value the long one. The buttons panel keeps its width, and the two panels
		/// below it keep X=30.
		/// </summary>
		private void SetBindingPanelSize(int size)
		{
			int panelWidth = reTabButtonsPanel.Size.Width;
			if (size == 0)
			{
				// The lower panel moves to a fixed Y that must fit the chosen button-panel height.
				reTabButtonsPanel.Size = new System.Drawing.Size(panelWidth, BINDING_PANEL_SHORT_HEIGHT);
				reTabLowerPanel.Location = new System.Drawing.Point(30, BINDING_LOWER_PANEL_SHORT_LOCATION);
				// The explanation panel sits 20 px below the lower panel's bottom edge. With a
				// lower panel at Y=400 and a height of 100, it lands at Y=520. The lower panel's
				// height must therefore be final before this method runs.
				reTabActionExplanationPanel.Location = new System.Drawing.Point(30, BINDING_LOWER_PANEL_SHORT_LOCATION + reTabLowerPanel.Height + 20);
			}
			else
			{
				reTabButtonsPanel.Size = new System.Drawing.Size(panelWidth, BINDING_PANEL_LONG_HEIGHT);
				reTabLowerPanel.Location = new System.Drawing.Point(30, BINDING_LOWER_PANEL_LONG_LOCATION);
				reTabActionExplanationPanel.Location = new System.Drawing.Point(30, BINDING_LOWER_PANEL_LONG_LOCATION + reTabLowerPanel.Height + 20);
			}
		}

		/// <summary>
		/// Selects a menu section by index by running the same click handler as the matching menu
		/// panel, with null sender and arguments. Those handlers must accept nulls for this to
		/// work. Indexes other than 0–4 do nothing.
		/// </summary>
		private void SetCurrentMenu(int menu)
		{
			switch (menu)
			{
				case 0:
					MenuPanelRemotes_Click(null, null);
					break;

				case 1:
					MenuPanelOutputs_Click(null, null);
					break;

				case 2:
					MenuPanelSettings_Click(null, null);
					break;

				case 3:
					MenuPanelEvents_Click(null, null);
					break;

				case 4:
					MenuPanelReports_Click(null, null);
					break;
			}
		}

		/// <summary>
		/// One flag drives both buttons and configChangeDetected, so what is shown and what is
		/// recorded as changed never differ.
		/// </summary>
		private void ShowConfigTabSaveButtons(bool show)
		{
			configTabSaveButton.Visible = show;
			configTabCancelButton.Visible = show;
			configChangeDetected = show;
		}

		/// <summary>
		/// Same as ShowConfigTabSaveButtons but for the outputs tab and
		/// outputChannelsChangeDetected. SetOutChannelMode calls it with the result of
		/// CheckOutChannelsTabForChanges.
		/// </summary>
		private void ShowOutChannelsTabSaveButtons(bool show)
		{
			outTabSaveButton.Visible = show;
			outTabCancelButton.Visible = show;
			outputChannelsChangeDetected = show;
		}

		/// <summary>
		/// Compares each memory* snapshot with the value currently being edited and returns true if
		/// any one differs. Every check runs, but the result is the same as stopping at the first
		/// difference.
		/// </summary>
		private bool CheckConfigTabForChanges()
		{
			bool changeDetected = false;

			try
			{
				// The device name is compared exactly, including case.
				if (!memoryDeviceName.Equals(configTabNameBox.Text))
				{
					changeDetected = true;
				}
				// The code is compared after ToUpper on both sides, so "ab12" and "AB12" count as
				// equal.
				if (!(memoryGalacticCode.ToUpper()).Equals(configTabGalacticBox.Text.ToUpper()))
				{
					changeDetected = true;
				}
				if (memoryGlobalAddingLock != globalRemoteAddingLock)
				{
					changeDetected = true;
				}
				if (memoryAutoTimeChange != autoSummerTimeChange)
				{
					changeDetected = true;
				}
				if (memoryAutoBleOff != autoBleOff)
				{
					changeDetected = true;
				}
				if (memoryGCodeActive != gCodeActive)
				{
					changeDetected = true;
				}
			}
			catch
			{
				// Any exception, such as Equals called on a null snapshot string, counts as a
				// change, so Save stays available instead of being hidden.
				changeDetected = true;
			}

			return changeDetected;
		}

		/// <summary>
		/// Checks all four output channels against their memory* snapshots for name, work mode,
		/// monostable time, remember flag and double-press flag, and returns true on any
		/// difference.
		/// </summary>
		private bool CheckOutChannelsTabForChanges()
		{
			bool changeDetected = false;

			for (int i = 0; i < 4; i++)
			{
				// When a channel's snapshot name is null, its name comparison is skipped, so a
				// name change on that channel alone is not reported.
				if (memoryChannelName[i] != null)
				{
					if (!memoryChannelName[i].Equals(outChannelNames[i]))
					{
						changeDetected = true;
					}
				}
				if (memoryChannelMode[i] != outChannelWorkMode[i])
				{
					changeDetected = true;
				}
				if (memoryChannelTime[i] != outChannelMonostableTime[i])
				{
					changeDetected = true;
				}
				if (memoryChannelBistableRemember[i] != channelRememberState[i])
				{
					changeDetected = true;
				}
				if (memoryChannelDoublePress[i] != channelDoublePressState[i])
				{
					changeDetected = true;
				}
			}

			return changeDetected;
		}

		/// <summary>
		/// Validates channel 1's monostable time. When the channel is in any other mode it returns
		/// true without reading the boxes. It parses the minutes, seconds and single-digit boxes,
		/// normalises them, and stores the total in tenths of a second in
		/// outChannelMonostableTime[0]. It returns false and shows the warning label only when
		/// parsing fails; values that were corrected still return true.
		/// </summary>
		private bool ValidateTime1Box()
		{
			bool retVal = true;

			if (outChannelWorkMode[0] == (int)DeviceModes.Monostable)
			{
				try
				{
					bool corrected = false;
					// Convert.ToInt32 throws FormatException on empty or non-numeric text and
					// OverflowException on out-of-range numbers. Both go to the catch below.
					int min = Convert.ToInt32(outTabTime1MinBox.Text);
					int sec = Convert.ToInt32(outTabTime1SecBox.Text);
					int ms = Convert.ToInt32(outTabTime1TensBox.Text);

					// sanitize the input
					if (min < 0)
					{
						// A negative entry is made positive, so "-5" is treated as 5.
						min *= -1;
						corrected = true;
					}
					if (sec < 0)
					{
						sec *= -1;
						corrected = true;
					}
					if (ms < 0)
					{
						ms *= -1;
						corrected = true;
					}
					// More than 90 minutes is clamped to exactly 90:00.0, and seconds and the last
					// digit are zeroed because 90 minutes is the ceiling.
					if (min > 90)
					{
						min = 90;
						sec = 0;
						ms = 0;
						corrected = true;
					}
					// Seconds and the last digit are clamped separately, so 12:75.3 becomes
					// 12:59.3.
					if (sec > 59)
					{
						sec = 59;
						corrected = true;
					}
					if (ms > 9)
					{
						ms = 9;
						corrected = true;
					}

					// One unit is a tenth of a second, so there are 10 per second and 600 per
					// minute. For 01:30.5 the total is 5 + 300 + 600 = 905.
					int time = ms + 10 * sec + 600 * min;
					// 54000 is 90 × 600, which is 90:00.0. Input of exactly 90 minutes gets past
					// the minute clamp, so 90:30.0 gives 54300 and is cut back here to 90:00.0.
					if (time > 54000)
					{
						time = 54000;
						min = 90;
						sec = 0;
						ms = 0;
						corrected = true;
					}
					else if (time == 0)
					{
						ms = 1;
						time = 1;
						corrected = true;
					}

					// The boxes are rewritten only when a value changed, with two-digit minutes
					// and seconds and a one-digit last field. Valid input such as "5" minutes
					// stays exactly as typed.
					if (corrected)
					{
						// show the corrected values in the fields
						outTabTime1MinBox.Text = min.ToString("D2");
						outTabTime1SecBox.Text = sec.ToString("D2");
						outTabTime1TensBox.Text = ms.ToString("D1");
					}

					// Stored whether or not a correction was made. On a parse failure this line is
					// skipped, so the previous stored time stays.
					outChannelMonostableTime[0] = time;
					outTabTime1WarningLabel.Visible = false;
				}
				catch
				{
					outTabTime1WarningLabel.Visible = true;
					retVal = false;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Same steps as ValidateTime1Box, applied to channel 2's boxes and index 1 of
		/// outChannelWorkMode and outChannelMonostableTime.
		/// </summary>
		private bool ValidateTime2Box()
		{
			bool retVal = true;

			if (outChannelWorkMode[1] == (int)DeviceModes.Monostable)
			{
				try
				{
					bool corrected = false;
					int min = Convert.ToInt32(outTabTime2MinBox.Text);
					int sec = Convert.ToInt32(outTabTime2SecBox.Text);
					int ms = Convert.ToInt32(outTabTime2TensBox.Text);

					// sanitize the input
					if (min < 0)
					{
						min *= -1;
						corrected = true;
					}
					if (sec < 0)
					{
						sec *= -1;
						corrected = true;
					}
					if (ms < 0)
					{
						ms *= -1;
						corrected = true;
					}
					if (min > 90)
					{
						min = 90;
						sec = 0;
						ms = 0;
						corrected = true;
					}
					if (sec > 59)
					{
						sec = 59;
						corrected = true;
					}
					if (ms > 9)
					{
						ms = 9;
						corrected = true;
					}

					// The same tenths count: 600 per minute, 10 per second, plus the last digit,
					// capped at 54000.
					int time = ms + 10 * sec + 600 * min;
					if (time > 54000)
					{
						time = 54000;
						min = 90;
						sec = 0;
						ms = 0;
						corrected = true;
					}
					else if (time == 0)
					{
						ms = 1;
						time = 1;
						corrected = true;
					}

					if (corrected)
					{
						// show the corrected values in the fields
						outTabTime2MinBox.Text = min.ToString("D2");
						outTabTime2SecBox.Text = sec.ToString("D2");
						outTabTime2TensBox.Text = ms.ToString("D1");
					}

					outChannelMonostableTime[1] = time;
					outTabTime2WarningLabel.Visible = false;
				}
				catch
				{
					outTabTime2WarningLabel.Visible = true;
					retVal = false;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Same steps as ValidateTime1Box, applied to channel 3's boxes and index 2.
		/// </summary>
		private bool ValidateTime3Box()
		{
			bool retVal = true;

			if (outChannelWorkMode[2] == (int)DeviceModes.Monostable)
			{
				try
				{
					bool corrected = false;
					int min = Convert.ToInt32(outTabTime3MinBox.Text);
					int sec = Convert.ToInt32(outTabTime3SecBox.Text);
					int ms = Convert.ToInt32(outTabTime3TensBox.Text);

					// sanitize the input
					if (min < 0)
					{
						min *= -1;
						corrected = true;
					}
					if (sec < 0)
					{
						sec *= -1;
						corrected = true;
					}
					if (ms < 0)
					{
						ms *= -1;
						corrected = true;
					}
					if (min > 90)
					{
						min = 90;
						sec = 0;
						ms = 0;
						corrected = true;
					}
					if (sec > 59)
					{
						sec = 59;
						corrected = true;
					}
					if (ms > 9)
					{
						ms = 9;
						corrected = true;
					}

					// For 02:00.0 the total is 0 + 0 + 1200 = 1200 tenths.
					int time = ms + 10 * sec + 600 * min;
					if (time > 54000)
					{
						time = 54000;
						min = 90;
						sec = 0;
						ms = 0;
						corrected = true;
					}
					else if (time == 0)
					{
						ms = 1;
						time = 1;
						corrected = true;
					}

					if (corrected)
					{
						// show the corrected values in the fields
						outTabTime3MinBox.Text = min.ToString("D2");
						outTabTime3SecBox.Text = sec.ToString("D2");
						outTabTime3TensBox.Text = ms.ToString("D1");
					}

					outChannelMonostableTime[2] = time;
					outTabTime3WarningLabel.Visible = false;
				}
				catch
				{
					outTabTime3WarningLabel.Visible = true;
					retVal = false;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Same steps as ValidateTime1Box, applied to channel 4's boxes and index 3.
		/// </summary>
		private bool ValidateTime4Box()
		{
			bool retVal = true;

			if (outChannelWorkMode[3] == (int)DeviceModes.Monostable)
			{
				try
				{
					bool corrected = false;

					int min = Convert.ToInt32(outTabTime4MinBox.Text);
					int sec = Convert.ToInt32(outTabTime4SecBox.Text);
					int ms = Convert.ToInt32(outTabTime4TensBox.Text);

					// sanitize the input
					if (min < 0)
					{
						min *= -1;
						corrected = true;
					}
					if (sec < 0)
					{
						sec *= -1;
						corrected = true;
					}
					if (ms < 0)
					{
						ms *= -1;
						corrected = true;
					}
					if (min > 90)
					{
						min = 90;
						sec = 0;
						ms = 0;
						corrected = true;
					}
					if (sec > 59)
					{
						sec = 59;
						corrected = true;
					}
					if (ms > 9)
					{
						ms = 9;
						corrected = true;
					}

					int time = ms + 10 * sec + 600 * min;
					if (time > 54000)
					{
						time = 54000;
						min = 90;
						sec = 0;
						ms = 0;
						corrected = true;
					}
					else if (time == 0)
					{
						ms = 1;
						time = 1;
						corrected = true;
					}

					if (corrected)
					{
						// show the corrected values in the fields
						outTabTime4MinBox.Text = min.ToString("D2");
						outTabTime4SecBox.Text = sec.ToString("D2");
						outTabTime4TensBox.Text = ms.ToString("D1");
					}

					// The value saved here is what CheckOutChannelsTabForChanges compares against
					// memoryChannelTime[3].
					outChannelMonostableTime[3] = time;
					outTabTime4WarningLabel.Visible = false;
				}
				catch
				{
					outTabTime4WarningLabel.Visible = true;
					retVal = false;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Shows simulatedDateTime in the config tab's date box. When called from a thread that
		/// does not own the control, it re-enters itself through Invoke, which blocks the caller
		/// until the UI thread has set the text. The text is therefore only ever written on the UI
		/// thread.
		/// </summary>
		private void UpdateTime()
		{
			if (configTabDateTimeBox.InvokeRequired)
			{
				VoidSetter d = UpdateTime;
				this.Invoke(d, new object[] { });
			}
			else
			{
				// Short date and short time follow the current culture's formats, joined by " / ".
				configTabDateTimeBox.Text = simulatedDateTime.ToShortDateString() +
					" / " + simulatedDateTime.ToShortTimeString();
			}
		}

		/// <summary>
		/// Resets the bindings grid to its default look: the first four button rows are shown, rows
		/// 5–16 are hidden, and no key button has a border.
		/// </summary>
		private void SetDefaultBindingsPanels()
		{
			reTabButton1RowPanel.Visible = true;
			reTabButton2RowPanel.Visible = true;
			reTabButton3RowPanel.Visible = true;
			reTabButton4RowPanel.Visible = true;
			reTabButton5RowPanel.Visible = false;
			reTabButton6RowPanel.Visible = false;
			reTabButton7RowPanel.Visible = false;
			reTabButton8RowPanel.Visible = false;
			reTabButton9RowPanel.Visible = false;
			reTabButton10RowPanel.Visible = false;
			reTabButton11RowPanel.Visible = false;
			reTabButton12RowPanel.Visible = false;
			reTabButton13RowPanel.Visible = false;
			reTabButton14RowPanel.Visible = false;
			reTabButton15RowPanel.Visible = false;
			reTabButton16RowPanel.Visible = false;
			// A border size of 0 on every key button means no key shows as selected after the
			// reset.
			reKey1Button.FlatAppearance.BorderSize = 0;
			reKey2Button.FlatAppearance.BorderSize = 0;
			reKey3Button.FlatAppearance.BorderSize = 0;
			reKey4Button.FlatAppearance.BorderSize = 0;
			reKey5Button.FlatAppearance.BorderSize = 0;
			reKey6Button.FlatAppearance.BorderSize = 0;
			reKey7Button.FlatAppearance.BorderSize = 0;
			reKey8Button.FlatAppearance.BorderSize = 0;
			reKey9Button.FlatAppearance.BorderSize = 0;
			reKey10Button.FlatAppearance.BorderSize = 0;
			reKey11Button.FlatAppearance.BorderSize = 0;
			reKey12Button.FlatAppearance.BorderSize = 0;
			reKey13Button.FlatAppearance.BorderSize = 0;
			reKey14Button.FlatAppearance.BorderSize = 0;
			reKey15Button.FlatAppearance.BorderSize = 0;
			reKey16Button.FlatAppearance.BorderSize = 0;
		}
	}
}
