namespace GALNONIX.CommonControls.TrackBarEx
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using GALNONIX.Common;

    /// <summary>
    /// Элемент управления Бегунок. Расширенная версия стандартного элемента управления с указанием текущего значения
    /// </summary>
    public partial class TrackBarEx : UserControl
    {
        /// <summary>
        /// Значение указанного элемента управления. Используется для привязки данных свойства. Необходимо для правильной привязки данных
        /// </summary>
        private int _value;

        // ================================================

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public TrackBarEx()
        {
            this.InitializeComponent();
            // The designer sets the slider before its handler is attached, so Value starts from it.
            this._value = this.TrackBar.Value;
            // Double buffering with user paint reduces flicker on repaint; ResizeRedraw repaints
            // the whole control on every resize.
            this.SetStyle(
                ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.UserPaint,
                true);
            this.ResizeRedraw = true;
            this.TrackBar.DoubleBuffered(true);
        }

        // ================================================

        /// <summary>
        /// Generates an event that is raised after any change in the <see cref="Value"/> property.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Gets or sets the текст заглавия.
        /// </summary>
        /// <value>The текст.</value>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        public override string Text
        {
            get => this.Title.Text;
            set => this.Title.Text = value;
        }

        /// <summary>
        /// Значение, определенное как указанное в <seealso cref="Value"/>
        /// </summary>
        [Bindable(true)]
        public int Value
        {
            get => this._value;
            set
            {
                // Required to stop recursion. Setting TrackBar.Value below raises
                // TrackBar_ValueChanged, which assigns Value again. That nested call finds the
                // field already equal and returns here.
                if (this._value == value)
                {
                    return;
                }

                // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
                // which the designer sets to 0..100, so such a value leaves the field as it was.
                if (value < this.TrackBar.Minimum || value > this.TrackBar.Maximum)
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }

                // The field must change before TrackBar.Value does. Otherwise the nested call
                // would repeat the update and ValueChanged would fire twice.
                this._value = value;
                this.TrackBar.Value = value;
                this.ValueLabel.Text = value.ToString();

                this.OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Обработчик изменения значения указанного элемента управления.
        /// Обновляет соответствующие значения элементов управления для текущего значения указанного элемента управления.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Параметры события.</param>
        private void TrackBar_ValueChanged(object sender, EventArgs e)
        {
            // User drags reach Value through here, so bound sources and ValueChanged subscribers
            // see them as well.
            this.Value = this.TrackBar.Value;
        }

        /// <summary>
        /// Вызывает событие <see cref="ValueChanged"/>
        /// </summary>
        /// <param name="e">Параметры события</param>
        private void OnValueChanged(EventArgs e)
        {
            this.ValueChanged?.Invoke(this, e);
        }
    }
}
