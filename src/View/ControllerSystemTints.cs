/*
 * Keeps the view's default tint percentages and three gray balance tint sets in step with the
 * default-settings data source. The constructor loads the tint percents and the NEUTRAL,
 * YELLOW_BLUE and MAGENTA_GREEN gray balance values, attaches the view's event handlers, then
 * fills the panel. Dispose detaches the handlers again. Each handler clamps the incoming number,
 * updates the cached array or gray balance value, refreshes the view and stores the result. It
 * shows an exception through the Shower instead of throwing, except for a bad gray balance type
 * lookup.
 */
using GenericGUI;
using System;
using System.Linq;
using ATSIICore.DefaultSettings;
using AlraLio.ColorEnumerations;
using AlraLio.Localization;

namespace ConfigurationEditor.View
{
    /// <summary>
    /// Controller to handle setting and getting the default tint values
    /// </summary>
    public class ControllerSystemTints : IDisposable
    {
        private readonly ISystemTintsView _view;
        private readonly ATSIICore.DefaultSettings.IDefaultSettingsDataSource _dataSource;
        private readonly Shower _shower;
        /// <summary>
        /// Percentages in panel order: index i is panel tint i + 1. Its length is the tint count,
        /// and the array is replaced, not resized, when the count changes.
        /// </summary>
        private int[] m_arrTints;
        /// <summary>
        /// One cached value per gray balance type, read and replaced through
        /// GetGrayBalanceTintStruct and SetGrayBalanceTintStruct.
        /// </summary>
        private GrayBalanceTintValues _grayBalanceTintValues1;
        private GrayBalanceTintValues _grayBalanceTintValues2;
        private GrayBalanceTintValues _grayBalanceTintValues3;

        public ControllerSystemTints(ISystemTintsView view, ATSIICore.DefaultSettings.IDefaultSettingsDataSource dataSource,
            Shower shower)
        {
            _view = view;
            _dataSource = dataSource;
            _shower = shower;
            InitializeTintArray(_dataSource.LoadDefaultTintPercents());
            InitializeGrayBalanceTintArray();
            AttachDelegates();
            // The loads above must come first, because InitializePanel reads m_arrTints and the
            // three gray balance fields.
            InitializePanel();
        }

        public void Dispose()
        {
            DetachDelegates();
        }

        protected void InitializeTintArray(int[] arrTints)
        {
            m_arrTints = arrTints;
        }

        protected void InitializeGrayBalanceTintArray()
        {
            _grayBalanceTintValues1 = _dataSource.LoadDefaultGrayBalancePercents(ATSIICore.Targets.EGrayBalanceType.NEUTRAL);
            _grayBalanceTintValues2 = _dataSource.LoadDefaultGrayBalancePercents(ATSIICore.Targets.EGrayBalanceType.YELLOW_BLUE);
            _grayBalanceTintValues3 = _dataSource.LoadDefaultGrayBalancePercents(ATSIICore.Targets.EGrayBalanceType.MAGENTA_GREEN);
        }

        /// <summary>
        /// Slots 1 to Length show the loaded values, and slots Length + 1 to 12 are hidden and
        /// reset to 1. With five tints, for example, slots 1 to 5 are visible and 6 to 12 hidden.
        /// </summary>
        protected void InitializePanel()
        {
            _view.NumberOfTints = m_arrTints.Length;

            for (var i = 0; i < m_arrTints.Length; i++)
            {
                _view.SetTintVisible(i + 1, true);// UI panel numbers are 1 based
                _view.SetTintValue(i + 1, m_arrTints[i]);
            }

            for (var i = m_arrTints.Length; i < 12; i++)
            {
                _view.SetTintVisible(i + 1, false);
                _view.SetTintValue(i + 1, 1);
            }

            _view.SetGrayBalance(_grayBalanceTintValues1, ATSIICore.Targets.EGrayBalanceType.NEUTRAL);
            _view.SetGrayBalance(_grayBalanceTintValues2, ATSIICore.Targets.EGrayBalanceType.YELLOW_BLUE);
            _view.SetGrayBalance(_grayBalanceTintValues3, ATSIICore.Targets.EGrayBalanceType.MAGENTA_GREEN);
        }
        
        protected void AttachDelegates()
        {
            _view.NumberOfTintValuesChanged += NumberOfTintsChanged;
            _view.TintValueChanged += TintValueChanged;
            _view.GrayBalanceTint1ValuesChanged += GrayBalanceTint1ValueChanged;
            _view.GrayBalanceTint2ValuesChanged += GrayBalanceTint2ValueChanged;
            _view.GrayBalanceTint3ValuesChanged += GrayBalanceTint3ValueChanged;
        }

        protected void DetachDelegates()
        {
            // The null check lets Dispose run even if no view was passed in.
            if (_view != null)
            {
                _view.NumberOfTintValuesChanged -= NumberOfTintsChanged;
                _view.TintValueChanged -= TintValueChanged;
                _view.GrayBalanceTint1ValuesChanged -= GrayBalanceTint1ValueChanged;
                _view.GrayBalanceTint2ValuesChanged -= GrayBalanceTint2ValueChanged;
                _view.GrayBalanceTint3ValuesChanged -= GrayBalanceTint3ValueChanged;
            }
        }
        
        /// <summary>
        /// Clamps to 1..12, the panel's slot count: 0 becomes 1 and 15 becomes 12.
        /// </summary>
        protected int ValidateNumberOfTints( int numTints)
        {
            if (numTints < 1)
                return 1;
    
            if (numTints > 12)
                return 12;

            return numTints;
        }
        
        /// <summary>
        /// Clamps a percentage to 1..99: 0 becomes 1 and 100 becomes 99.
        /// </summary>
        protected int ValidateTintValue( int tintValue)
        {
            if (tintValue < 1)
                return 1;
    
            if (tintValue > 99)
                return 99;

            return tintValue;
        }
        
        /// <summary>
        /// Any type other than the three handled ones throws ArgumentException with a localized
        /// message.
        /// </summary>
        protected GrayBalanceTintValues GetGrayBalanceTintStruct(ATSIICore.Targets.EGrayBalanceType eGrayBalanceType)
        {
            switch (eGrayBalanceType)
            {
                case ATSIICore.Targets.EGrayBalanceType.NEUTRAL:
                    return _grayBalanceTintValues1;
                case ATSIICore.Targets.EGrayBalanceType.YELLOW_BLUE:
                    return _grayBalanceTintValues2;
                case ATSIICore.Targets.EGrayBalanceType.MAGENTA_GREEN:
                    return _grayBalanceTintValues3;
                default:
                    throw new ArgumentException(ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor().GetString("Not a valid GrayBalanceType"), "eGrayBalanceType");
            }
        }

        /// <summary>
        /// Writes the edited value back to the field for its type, so the cache holds it whether
        /// GrayBalanceTintValues is a value type or a reference type.
        /// </summary>
        protected void SetGrayBalanceTintStruct(ATSIICore.Targets.EGrayBalanceType eGrayBalanceType, GrayBalanceTintValues grayBalanceTintValues)
        {
            switch (eGrayBalanceType)
            {
                case ATSIICore.Targets.EGrayBalanceType.NEUTRAL:
                    _grayBalanceTintValues1 = grayBalanceTintValues;
                    return;
                case ATSIICore.Targets.EGrayBalanceType.YELLOW_BLUE:
                    _grayBalanceTintValues2 = grayBalanceTintValues;
                    return;
                case ATSIICore.Targets.EGrayBalanceType.MAGENTA_GREEN:
                    _grayBalanceTintValues3 = grayBalanceTintValues;
                    return;
                default:
                    throw new ArgumentException(ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor().GetString("Not a valid GrayBalanceType"), "eGrayBalanceType");
            }
        }

        /// <summary>
        /// Resizes the tint array to the clamped count. Existing values are kept up to the new
        /// length, and new slots get the smallest values from 1 upward that are missing from the
        /// old array. For example, old {1, 2, 5} with new count 5: slot 3 tries 1 and 2, finds both
        /// taken and settles on 3, then slot 4 starts at 4, which is free. The result is {1, 2, 5,
        /// 3, 4}.
        /// </summary>
        private void NumberOfTintsChanged( int numTints)
        {
            try
            {
                numTints = ValidateNumberOfTints(numTints);
                // The view gets the clamped count even when it is unchanged, so an out-of-range
                // entry is corrected on screen.
                _view.NumberOfTints = numTints;
                if (m_arrTints.Length == numTints)
                {
                    return;
                }

                var arrTemp = new int[numTints];
                var tintValueToAdd = 1;
                for (var i = 0; i < m_arrTints.Length; i++)
                {
                    // When shrinking, copying stops at the new length, so only the first numTints
                    // values survive.
                    if (arrTemp.Length <= i)
                    {
                        break;
                    }

                    arrTemp[i] = m_arrTints[i];
                }

                // The do-while writes a value, tests it, then increments, so a taken value is
                // overwritten on the next pass. The duplicate check uses the old array, but the
                // counter only rises, so new slots never repeat each other.
                for (var i = m_arrTints.Length; i < arrTemp.Length; i++)
                {
                    do
                    {
                        arrTemp[i] = tintValueToAdd;
                    } while (IsDuplicateTintPercentage(tintValueToAdd++));
                }

                // The array is replaced only after it is fully built, so the duplicate checks
                // above still see the old values.
                InitializeTintArray(arrTemp);
                for (var i = 0; i < m_arrTints.Length; i++)
                {
                    _view.SetTintVisible(i + 1, true); // UI panel numbers are 1 based
                    _view.SetTintValue(i + 1, m_arrTints[i]);
                }

                for (var i = m_arrTints.Length; i < 12; i++)
                {
                    _view.SetTintVisible(i + 1, false);
                    _view.SetTintValue(i + 1, 1);
                }

                _dataSource.StoreDefaultTintPercents(m_arrTints);
            }
            catch (Exception e)
            {
                _shower.PopupErrorMessageBox(e);
            }
        }

        /// <summary>
        /// Compares against the whole current array, including the slot being edited.
        /// </summary>
        private bool IsDuplicateTintPercentage(int iTintValue)
        {
            return m_arrTints.Any(t => iTintValue == t);
        }

        private void TintValueChanged( int iTintNumber, int tintValue)
        {
            try
            {
                tintValue = ValidateTintValue(tintValue);
                // Because the edited slot is included, entering the value a slot already holds
                // also counts as a duplicate: the message is shown and nothing is stored.
                if (IsDuplicateTintPercentage(tintValue))
                {
                    _shower.PopupMessageBoxWithTitle(string.Format(ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor().GetString("Duplicate tint percentage {0} is not allowed"), tintValue),
                        ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor().GetString("Invalid Tint Value"));
                }
                else
                {
                    // iTintNumber comes from the view 1-based. A number outside 1..Length throws
                    // IndexOutOfRangeException, which the catch shows.
                    m_arrTints[iTintNumber - 1] = tintValue;
                    _dataSource.StoreDefaultTintPercents(m_arrTints);
                }

                //UI panel numbers are 1 based
                _view.SetTintValue(iTintNumber, m_arrTints[iTintNumber - 1]);
            }
            catch (Exception e)
            {
                _shower.PopupErrorMessageBox(e);
            }
        }

        /// <summary>
        /// The three handlers differ only in which percentage, 1, 2 or 3, they replace. The lookup
        /// by type runs before UpdateGrayBalanceTints' try block, so an invalid type throws out of
        /// the handler instead of being shown.
        /// </summary>
        private void GrayBalanceTint1ValueChanged(ATSIICore.Targets.EGrayBalanceType grayBalanceType, int tintValue)
        {
            UpdateGrayBalanceTints(GetGrayBalanceTintStruct(grayBalanceType), 1, tintValue, grayBalanceType);
        }

        private void GrayBalanceTint2ValueChanged(ATSIICore.Targets.EGrayBalanceType grayBalanceType, int tintValue)
        {
            UpdateGrayBalanceTints(GetGrayBalanceTintStruct(grayBalanceType), 2, tintValue, grayBalanceType);
        }

        private void GrayBalanceTint3ValueChanged(ATSIICore.Targets.EGrayBalanceType grayBalanceType, int tintValue)
        {
            UpdateGrayBalanceTints(GetGrayBalanceTintStruct(grayBalanceType), 3, tintValue, grayBalanceType);
        }

        /// <summary>
        /// Clamps the value to 1..99 and sets the chosen percentage. It then writes the result to
        /// the cache, the view and the data source, in that order. A slot number other than 1, 2 or
        /// 3 throws before anything is written, and the catch shows that error.
        /// </summary>
        protected void UpdateGrayBalanceTints(GrayBalanceTintValues grayBalanceTintValues, int iTintToReplace, int newValue, ATSIICore.Targets.EGrayBalanceType eGrayBalanceType)
        {
            try
            {
                var value = ValidateTintValue(newValue);
                switch (iTintToReplace)
                {
                    case 1:
                        grayBalanceTintValues.ITintPercentage1 = value;
                        break;
                    case 2:
                        grayBalanceTintValues.ITintPercentage2 = value;
                        break;
                    case 3:
                        grayBalanceTintValues.ITintPercentage3 = value;
                        break;
                    default:
                        throw new ArgumentException(ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor().GetString("Tint to Replace must be 1,2 or 3"), "iTintToReplace");
                }

                SetGrayBalanceTintStruct(eGrayBalanceType, grayBalanceTintValues);
                _view.SetGrayBalance(grayBalanceTintValues, eGrayBalanceType);
                _dataSource.StoreDefaultGrayBalancePercents(grayBalanceTintValues, eGrayBalanceType);
            }
            catch (Exception e )
            {
                _shower.PopupErrorMessageBox(e);
            }
        }
    }
}
