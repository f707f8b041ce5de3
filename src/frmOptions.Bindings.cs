/*
 * Ties the options form's radio-button groups for scoreboard layout and timeouts display to enum
 * options, enables or disables penalty, title-font and corner-picture controls according to the
 * chosen layout, and edits shot clock settings through a dialog. A layout change reaches
 * m_oScoreboardLayout_ValueChanged, which calls UpdateForScoreboardLayout; that method sets the
 * layout-driven Enabled states and then calls UpdateForUseShotClock. The BindingSetting classes
 * pair an option with the control that edits it, exposing the option both as its own type and
 * through IBindingSetting.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MD.Options;

namespace Water_Polo_Scoreboard_Pro
{
	internal partial class frmOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Radio-button binding for the layout option; its DefaultComponentValue override yields
		/// WithPenalties.
		/// </summary>
		private class ScoreboardLayoutBinding : MD.OptionsModularUI.RadioButtonBinding<ScoreboardOptions.ScoreboardLayoutEnum, MD.OptionsModular.EnumOption<ScoreboardOptions.ScoreboardLayoutEnum>>
		{
			public ScoreboardLayoutBinding(MD.OptionsModular.EnumOption<ScoreboardOptions.ScoreboardLayoutEnum> TheOption, MD.OptionsModularUI.RadioButtonBinding<ScoreboardOptions.ScoreboardLayoutEnum, MD.OptionsModular.EnumOption<ScoreboardOptions.ScoreboardLayoutEnum>>.ValueRadioButtonPair[] TheValueRadioButtonPairs) : base(TheOption, TheValueRadioButtonPairs)
			{
			}

			protected override ScoreboardOptions.ScoreboardLayoutEnum DefaultComponentValue
			{
				get
				{
					return ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
				}
			}
		}

		/// <summary>
		/// NewValue is ignored because UpdateForScoreboardLayout reads m_oScoreboardLayout.Value
		/// directly.
		/// </summary>
		private void m_oScoreboardLayout_ValueChanged(MD.OptionsModular.BaseOptionValue<ScoreboardOptions.ScoreboardLayoutEnum> sender, ScoreboardOptions.ScoreboardLayoutEnum NewValue)
		{
			UpdateForScoreboardLayout();
		}

		private void UpdateForScoreboardLayout()
		{
			// When the layout option is not assigned, no control's Enabled state is changed.
			if (null == m_oScoreboardLayout)
			{
				return;
			}

			// Every penalty-related control below is enabled only for WithPenalties;
			// WithoutPenalties or any other layout value disables it.
			this.lblShowPenaltyCount.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.nsShowAndRunPenaltyCount.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;

			// The shot clock options button stays enabled for every layout.
			this.btnShotClockOptions.Enabled = true;

			// Runs the shot-clock enabling logic on each layout update, after the button above has
			// been enabled.
			UpdateForUseShotClock();

			this.chkSyncPenaltiesToPeriodTime.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;

			this.lblCommonPenaltyLengths.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.ctlCommonPenaltyLengths.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;

			this.ksTeam1ClearExclusions.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.ksTeam2ClearExclusions.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.ksAllPenaltiesStart.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.ksAllPenaltiesStop.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.ksSinglePenaltyStart.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.ksSinglePenaltyStop.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.ksRemovePenalty.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.csColorPlayerNumber.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.csColorPenaltyTime.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.tsTextPlayerNumber.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.tsTextPenaltyTime.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.chkConfirmRemovePenalty.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;
			this.chkConfirmClearTeamExclusion.Enabled = m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties;

			// Unlike the penalty controls, the title font and the two corner pictures accept
			// either layout: WithPenalties gives true, WithoutPenalties gives true, and any other
			// enum value gives false.
			bool bOtherFormatSelected = (m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithPenalties) || (m_oScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.WithoutPenalties);
			this.fsFontScoreboardTitle.Enabled = bOtherFormatSelected;
			this.psPictureTopLeftPicture.Enabled = bOtherFormatSelected;
			this.psPictureTopRightPicture.Enabled = bOtherFormatSelected;
		}

        private void btnShotClockOptions_Click(System.Object sender, System.EventArgs e)
        {
            // The dialog edits a copy, so cancelling leaves m_oOptions untouched.
            ScoreboardOptions oShotClockOptions = new ScoreboardOptions();
            oShotClockOptions.Copy(m_oOptions);

            // The using block disposes the dialog once ShowDialog returns, whatever the result.
            using (var frmShotClockOptions = new frmShotClockOptions
            {
                Options = oShotClockOptions,
                Scoreboard = this.m_oScoreboard
            })
            {
                if (frmShotClockOptions.ShowDialog(this) == DialogResult.OK)
                {
                    // On OK the edited values are copied back into the existing m_oOptions object,
                    // so its reference stays the same.
                    m_oOptions.Copy(oShotClockOptions);
                }
            }
        }

        /// <summary>
        /// Radio-button binding for the timeouts display option; its DefaultComponentValue override
        /// yields TimeoutsLeft.
        /// </summary>
        private class TimeoutsDisplayModeBinding : MD.OptionsModularUI.RadioButtonBinding<ScoreboardOptions.TimeoutsDisplayModeEnum, MD.OptionsModular.EnumOption<ScoreboardOptions.TimeoutsDisplayModeEnum>>
		{
			public TimeoutsDisplayModeBinding(MD.OptionsModular.EnumOption<ScoreboardOptions.TimeoutsDisplayModeEnum> TheOption, MD.OptionsModularUI.RadioButtonBinding<ScoreboardOptions.TimeoutsDisplayModeEnum, MD.OptionsModular.EnumOption<ScoreboardOptions.TimeoutsDisplayModeEnum>>.ValueRadioButtonPair[] TheValueRadioButtonPairs) : base(TheOption, TheValueRadioButtonPairs)
			{
			}

			protected override ScoreboardOptions.TimeoutsDisplayModeEnum DefaultComponentValue
			{
				get
				{
					return ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft;
				}
			}
		}

		public enum OptionsTabEnum
		{
			None,
			Teams,
			Videos
		}

		public delegate void ExecuteDelegate();

		#region ImportTeam

		private delegate void ImportTeamCompleteDelegate();

		/// <summary>
		/// Does nothing when no web remote select manager has been created.
		/// </summary>
		private void LoadWebRemoteOptionsToSelect()
		{
			if (null != m_oWebRemoteSelectManager)
			{
				m_oWebRemoteSelectManager.LoadOptionsToSelect();
			}
		}

		#endregion

		#region BindingSetting

		/// <summary>
		/// Gives access to a binding's option as IBaseOptionHasDefault, whatever its concrete
		/// option and control types.
		/// </summary>
		private interface IBindingSetting
		{
			MD.OptionsModular.IBaseOptionHasDefault Option { get; }
		}

		/// <summary>
		/// Holds one option and its editing control, both fixed at construction and read-only
		/// afterwards; the constraint guarantees the explicit interface property can return the
		/// option as IBaseOptionHasDefault.
		/// </summary>
		private class BindingSetting<OptionType, ControlType> : IBindingSetting where OptionType : MD.OptionsModular.IBaseOptionHasDefault
		{
			private OptionType m_oOption;
			private ControlType m_oControl;

			public BindingSetting(OptionType TheOption, ControlType TheControl)
			{
				m_oOption = TheOption;
				m_oControl = TheControl;
			}

			#region IBindingSetting Members

			/// <summary>
			/// Explicit implementation, so the untyped option is reached only through an
			/// IBindingSetting reference, while the typed Option property below serves callers
			/// holding the concrete class.
			/// </summary>
			MD.OptionsModular.IBaseOptionHasDefault IBindingSetting.Option
			{
				get
				{
					return (MD.OptionsModular.IBaseOptionHasDefault)m_oOption;
				}
			}

			#endregion

			public OptionType Option
			{
				get
				{
					return m_oOption;
				}
			}

			public ControlType Control
			{
				get
				{
					return m_oControl;
				}
			}
		}

		/// <summary>
		/// Each of these subclasses only fixes the option and control type arguments, such as
		/// StringOption with TextSelect here, and adds no behaviour.
		/// </summary>
		private class TextSetting : BindingSetting<MD.OptionsModular.StringOption, TextSelect>
		{
			public TextSetting(MD.OptionsModular.StringOption TheOption, TextSelect TheControl) : base(TheOption, TheControl)
			{
			}
		}

		private class FontSetting : BindingSetting<MD.OptionsModular.FontOption, MD.OptionsModularUI.FontSelect>
		{
			public FontSetting(MD.OptionsModular.FontOption TheOption, MD.OptionsModularUI.FontSelect TheControl) : base(TheOption, TheControl)
			{
			}
		}

		private class ColorSetting : BindingSetting<MD.OptionsModular.ColorOption, ColorSelect>
		{
			public ColorSetting(MD.OptionsModular.ColorOption TheOption, ColorSelect TheControl) : base(TheOption, TheControl)
			{
			}
		}

		private class KeySetting : BindingSetting<MD.OptionsModular.KeyOption, KeySelect>
		{
			public KeySetting(MD.OptionsModular.KeyOption TheOption, KeySelect TheControl) : base(TheOption, TheControl)
			{
			}
		}

		#endregion
	}
}
