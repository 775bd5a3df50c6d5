namespace GALNONIX.CommonControls.TriStateButtonGroup
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Группа трех кнопок.
    /// </summary>
    public partial class TriStateButtonGroup : UserControl
    {
        /// <summary>
        /// The mouse enter check color
        /// </summary>
        private readonly Color _mouseEnterCheckColor = Color.FromArgb(192, 255, 192);

        /// <summary>
        /// The mouse enter indeterminate color
        /// </summary>
        private readonly Color _mouseEnterIndeterminateColor = Color.FromArgb(255, 255, 192);

        /// <summary>
        /// The mouse enter uncheck color
        /// </summary>
        private readonly Color _mouseEnterUncheckColor = Color.FromArgb(255, 192, 192);

        /// <summary>
        /// The mouse leave check color
        /// </summary>
        private readonly Color _mouseLeaveCheckColor = Color.FromArgb(203, 235, 203);

        /// <summary>
        /// The mouse leave indeterminate color
        /// </summary>
        private readonly Color _mouseLeaveIndeterminateColor = Color.FromArgb(235, 235, 203);

        /// <summary>
        /// The mouse leave uncheck color
        /// </summary>
        private readonly Color _mouseLeaveUncheckColor = Color.FromArgb(235, 203, 203);

        /// <summary>
        /// The label disable color
        /// </summary>
        private readonly Color _labelDisableColor = Color.FromArgb(231, 231, 231);

        /// <summary>
        /// Хранение состояния кнопок
        /// </summary>
        private CheckState _checkState = CheckState.Checked;

        /// <summary>
        /// Внутренние отступы текста с левого, верхнего, правого краев кнопок
        /// </summary>
        private Padding _buttonPadding = new Padding(2);

        /// <summary>
        /// Поддержка трех состояний
        /// </summary>
        private bool _threeState = true;

        /// <summary>
        /// Внешний цвет границ кнопки.
        /// </summary>
        private Color _buttonBorderColor = SystemColors.ControlDark;

        /// <summary>
        /// Конструктор, вызывает метод <see cref="InitializeComponent" />, а также устанавливает выбранное состояние
        /// </summary>
        public TriStateButtonGroup()
        {
            this.InitializeComponent();

            // The field initializer makes this Checked. The property setter is not run here, so
            // only the selected button is coloured and CheckStateChanged is not raised during
            // construction.
            switch (this.CheckState)
            {
                case CheckState.Checked:
                    this.CheckButton.BackColor = this._mouseEnterCheckColor;
                    break;

                case CheckState.Indeterminate:
                    this.IndeterminateButton.BackColor = this._mouseEnterIndeterminateColor;
                    break;

                case CheckState.Unchecked:
                    this.UncheckButton.BackColor = this._mouseEnterUncheckColor;
                    break;
            }
        }

        // ==================================================

        /// <summary>
        /// Возникает при изменении состояния индикатора.
        /// </summary>
        public event EventHandler CheckStateChanged;

        /// <summary>
        /// Gets or sets текст заглавия.
        /// </summary>
        /// <value>
        /// The текст.
        /// </value>
        [Browsable(true)]
        [Bindable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => this.TitleButton.Text;
            set => this.TitleButton.Text = value;
        }

        /// <summary>
        /// Текст кнопки соответствующий проверенному состоянию.
        /// </summary>
        /// <value>
        /// The текст check.
        /// </value>
        public string TextChecked
        {
            get => this.CheckButton.Text;
            set => this.CheckButton.Text = value;
        }

        /// <summary>
        /// Текст кнопки соответствующий неопределенному состоянию.
        /// </summary>
        /// <value>
        /// The текст indeterminate.
        /// </value>
        public string TextIndeterminate
        {
            get => this.IndeterminateButton.Text;
            set => this.IndeterminateButton.Text = value;
        }

        /// <summary>
        /// Текст кнопки соответствующий не отмеченному состоянию.
        /// </summary>
        /// <value>
        /// The текст uncheck.
        /// </value>
        public string TextUnchecked
        {
            get => this.UncheckButton.Text;
            set => this.UncheckButton.Text = value;
        }

        /// <summary>
        /// Цвет внешней границы кнопок.
        /// </summary>
        /// <value>
        /// The цвет кнопки граничного.
        /// </value>
        public Color ButtonBorderColor
        {
            get => this._buttonBorderColor;
            // No repaint is requested, so the new colour appears on each button's next paint.
            // TitleButton has no Paint handler and therefore no border.
            set => this._buttonBorderColor = value;
        }

        /// <summary>
        /// Режим поддержки трех состояний для <see cref="TriStateButtonGroup" />
        /// </summary>
        /// <value>
        /// Is tristate.
        /// </value>
        public bool ThreeState
        {
            get => this._threeState;
            set
            {
                // This only hides the button; CheckState still accepts Indeterminate when set from
                // code.
                this._threeState = value;
                this.IndeterminateButton.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets внутренние отступы текста с левого, верхнего, правого краев <see cref="TriStateButtonGroup" />
        /// </summary>
        /// <value>
        /// The отступы кнопки.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Padding ButtonPadding
        {
            get => this._buttonPadding;
            set
            {
                this._buttonPadding = value;
                // The stored value starts at 2 on every side, matching the padding the designer
                // gives the buttons.
                this.SetButtonPadding(value);
            }
        }

        /// <summary>
        /// Gets or sets проверенное состояние для <see cref="TriStateButtonGroup" />
        /// </summary>
        /// <value>
        /// Check state check.
        /// </value>
        [Bindable(true)]
        public CheckState CheckState
        {
            get => this._checkState;
            set
            {
                // There is no equality check. Assigning the current state again, including a click
                // on the already selected button, still repaints and raises CheckStateChanged.
                this._checkState = value;
                this.SetCheckState(value);
                // Raised after SetCheckState, so handlers run with the group already showing the
                // new state.
                this.OnCheckStateChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Устанавливает цвета кнопок <see cref="TriStateButtonGroup" />
        /// в зависимости от выбранного состояния.
        /// </summary>
        /// <param name="check">Состояние группы кнопок.</param>
        private void SetCheckState(CheckState check)
        {
            switch (check)
            {
                case CheckState.Checked:
                    this.CheckButton.BackColor = this._mouseEnterCheckColor;
                    // Unselected buttons copy BackColor as it is now. A later change to the
                    // control's BackColor reaches them only on the next state change or mouse
                    // leave.
                    this.IndeterminateButton.BackColor = this.BackColor;
                    this.UncheckButton.BackColor = this.BackColor;
                    break;

                case CheckState.Indeterminate:
                    this.CheckButton.BackColor = this.BackColor;
                    this.IndeterminateButton.BackColor = this._mouseEnterIndeterminateColor;
                    this.UncheckButton.BackColor = this.BackColor;
                    break;

                case CheckState.Unchecked:
                    this.CheckButton.BackColor = this.BackColor;
                    this.IndeterminateButton.BackColor = this.BackColor;
                    this.UncheckButton.BackColor = this._mouseEnterUncheckColor;
                    break;
            }

            // Обновляет элементы управления.
            this.CheckButton.Refresh();
            // Refresh repaints at once instead of waiting for invalidation, so the new colours and
            // borders are drawn before CheckStateChanged handlers run.
            this.IndeterminateButton.Refresh();
            this.UncheckButton.Refresh();
        }

        /// <summary>
        /// Вызывает событие <see cref="CheckStateChanged"/>.
        /// </summary>
        /// <param name="e">Параметры события.</param>
        private void OnCheckStateChanged(EventArgs e)
        {
            this.CheckStateChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Метод-слушатель, который срабатывает при нажатии кнопки и устанавливает состояние
        /// <see cref="CheckState.Checked" />.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Параметры события.</param>
        private void CheckButton_Click(object sender, EventArgs e)
        {
            this.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// Метод-слушатель, который срабатывает при нажатии кнопки и устанавливает состояние
        /// <see cref="CheckState.Indeterminate" />.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Параметры события.</param>
        private void IndeterminateButton_Click(object sender, EventArgs e)
        {
            this.CheckState = CheckState.Indeterminate;
        }

        /// <summary>
        /// Метод-слушатель, который срабатывает при нажатии кнопки и устанавливает состояние
        /// <see cref="CheckState.Unchecked" />.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Параметры события.</param>
        private void UncheckButton_Click(object sender, EventArgs e)
        {
            this.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Метод-слушатель, который срабатывает при клике на <see cref="TitleButton" />.
        /// Переключает <see cref="CheckState" /> на следующее состояние.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Параметры события.</param>
        private void TitleButton_Click(object sender, EventArgs e)
        {
            switch (this.CheckState)
            {
                case CheckState.Checked:
                    // Title clicks cycle Checked, Indeterminate, Unchecked, then Checked again;
                    // without ThreeState they toggle between Checked and Unchecked.
                    this.CheckState = this.ThreeState ? CheckState.Indeterminate : CheckState.Unchecked;
                    break;

                case CheckState.Indeterminate:
                    this.CheckState = CheckState.Unchecked;
                    break;

                case CheckState.Unchecked:
                    this.CheckState = CheckState.Checked;
                    break;
            }
        }

        /// <summary>
        /// Метод-слушатель, который срабатывает при наведении курсора на один из элементов управления
        /// <see cref="CheckButton" />, <see cref="IndeterminateButton" />, <see cref="UncheckButton" />.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Параметры события.</param>
        private void MouseEnterColor(object sender, EventArgs e)
        {
            // The cursor is set on the whole group, so child labels without a Cursor of their own
            // show it.
            var label = sender as Label;
            if (label == null)
            {
                return;
            }

            // TitleButton is wired to this handler too. None of these branches match it, so over
            // the title only the cursor changes.
            if (label == this.CheckButton)
            {
                // While hovered, the selected button takes the paler _mouseLeave colour and an
                // unselected one takes _labelDisableColor. MouseLeaveColor restores the
                // _mouseEnter colour, which is also what SetCheckState uses for the selection.
                this.CheckButton.BackColor = this.CheckState == CheckState.Checked
                    ? this._mouseLeaveCheckColor
                    : this._labelDisableColor;
            }

            if (label == this.IndeterminateButton)
            {
                this.IndeterminateButton.BackColor = this.CheckState == CheckState.Indeterminate
                    ? this._mouseLeaveIndeterminateColor
                    : this._labelDisableColor;
            }

            if (label == this.UncheckButton)
            {
                this.UncheckButton.BackColor = this.CheckState == CheckState.Unchecked
                    ? this._mouseLeaveUncheckColor
                    : this._labelDisableColor;
            }

            // Выбирает курсор-ссылку
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Метод-слушатель, который срабатывает при уходе курсора с одного из элементов управления
        /// <see cref="CheckButton" />, <see cref="IndeterminateButton" />, <see cref="UncheckButton" />.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Параметры события.</param>
        private void MouseLeaveColor(object sender, EventArgs e)
        {
            var label = sender as Label;
            if (label == null)
            {
                return;
            }

            if (label == this.CheckButton)
            {
                // Restores the resting look: the selection colour for the selected button, the
                // control's BackColor for the others.
                this.CheckButton.BackColor = this.CheckState == CheckState.Checked
                    ? this._mouseEnterCheckColor
                    : this.BackColor;
            }

            if (label == this.IndeterminateButton)
            {
                this.IndeterminateButton.BackColor = this.CheckState == CheckState.Indeterminate
                    ? this._mouseEnterIndeterminateColor
                    : this.BackColor;
            }

            if (label == this.UncheckButton)
            {
                this.UncheckButton.BackColor = this.CheckState == CheckState.Unchecked
                    ? this._mouseEnterUncheckColor
                    : this.BackColor;
            }

            // Возвращает курсор по умолчанию
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Метод-слушатель события отрисовки
        /// для <see cref="CheckButton" />, <see cref="IndeterminateButton" />, <see cref="UncheckButton" />.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Параметры события.</param>
        private void Button_Paint(object sender, PaintEventArgs e)
        {
            // Рисует границу кнопки
            ControlPaint.DrawBorder(e.Graphics, ((Control)sender).ClientRectangle, this.ButtonBorderColor, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Устанавливает внутренние отступы текста с левого, верхнего, правого краев
        /// элементам управления <see cref="TriStateButtonGroup" />.
        /// </summary>
        /// <param name="value">Внутренние отступы.</param>
        private void SetButtonPadding(Padding value)
        {
            this.CheckButton.Padding = value;
            this.IndeterminateButton.Padding = value;
            this.UncheckButton.Padding = value;
            // The title keeps its own left and right padding and takes only top and bottom, so its
            // text lines up vertically with the buttons in the row.
            this.TitleButton.Padding = new Padding(
                this.TitleButton.Padding.Left,
                value.Top,
                this.TitleButton.Padding.Right,
                value.Bottom);
        }
    }
}
