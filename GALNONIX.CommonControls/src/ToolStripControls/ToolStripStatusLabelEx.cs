namespace GALNONIX.CommonControls.ToolStripControls
{
    using System.Windows.Forms;

    /// <summary>
    /// Статусная метка с подсказкой
    /// </summary>
    public class ToolStripStatusLabelEx : ToolStripStatusLabel
    {
        /// <summary>
        /// Содержит подсказку
        /// </summary>
        private readonly ToolTip _toolTip;

        /// <summary>
        /// Соержит подсказку
        /// </summary>
        private string _toolTipText;

        /// <summary>
        /// Панель
        /// </summary>
        private Control _owner;

        // ======================================

        /// <summary>
        /// Конструктор, устанавливает существующими свойства
        /// </summary>
        public ToolStripStatusLabelEx()
        {
            // Icon, title and balloon settings live on this one ToolTip, so they apply whenever it
            // shows the text.
            this._toolTip = new ToolTip();
            this._owner = this.Parent;
        }

        // ======================================

        /// <summary>
        /// Иконка подсказка
        /// </summary>
        /// <value>
        /// The tool tip icon.
        /// </value>
        public ToolTipIcon ToolTipIcon
        {
            get => this._toolTip.ToolTipIcon;
            set => this._toolTip.ToolTipIcon = value;
        }

        /// <summary>
        /// Подсказка производит рисование как на примитивном объекте
        /// </summary>
        /// <value>
        /// The tool tip is balloon.
        /// </value>
        public bool ToolTipIsBalloon
        {
            get => this._toolTip.IsBalloon;
            set => this._toolTip.IsBalloon = value;
        }

        /// <summary>
        /// Текст контекстной подсказки
        /// </summary>
        /// <value>
        /// The tool tip text.
        /// </value>
        public string ToolTipText
        {
            get => this._toolTipText;
            set
            {
                this._toolTipText = value;

                var parent = this.Parent;
                // With no parent yet, the text is only stored; OnParentChanged attaches it later.
                if (parent != null)
                {
                    // A ToolStripItem is not a Control, so the tip is registered on the owning
                    // strip. It then shows anywhere over that strip, not only over this label.
                    this._toolTip.SetToolTip(parent, value);
                }
            }
        }

        /// <summary>
        /// Заголовок всплывающей подсказки
        /// </summary>
        /// <value>
        /// The title of the tool tip.
        /// </value>
        public string ToolTipTitle
        {
            get => this._toolTip.ToolTipTitle;
            set => this._toolTip.ToolTipTitle = value;
        }

        /// <summary>
        /// Attaches the stored tip to the strip that the label is laid out on.
        /// </summary>
        protected override void OnParentChanged(ToolStrip oldParent, ToolStrip newParent)
        {
            base.OnParentChanged(oldParent, newParent);
            if (newParent != null)
            {
                this._toolTip.SetToolTip(newParent, this._toolTipText);
            }
        }

        /// <summary>
        /// Disposes the tip with the label.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this._toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
