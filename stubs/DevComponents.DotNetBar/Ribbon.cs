// Stand-in for the DotNetBar control library: the ribbon is a strip of panels, and a RibbonBar
// shows each of its items as a Windows Forms button.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class RibbonControl : Panel
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public RibbonSystemText SystemText { get; } = new RibbonSystemText();
    }

    public class RibbonPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    /// <summary>
    /// Lays out its items as child buttons in one row, while the library's RibbonBar draws its
    /// items itself.
    /// </summary>
    public class RibbonBar : FlowLayoutPanel
    {
        public RibbonBar()
        {
            WrapContents = false;
            Items = new ItemCollection(this);
        }

        public ItemCollection Items { get; }
        public eDotNetBarStyle Style { get; set; }
        public bool AutoOverflowEnabled { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
    }

    public class ItemCollection
    {
        private readonly Control owner;

        internal ItemCollection(Control owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
                owner.Controls.Add(item.Boton);
        }
    }

    /// <summary>
    /// An item shows as a button, which follows the item's later changes and raises its Click.
    /// </summary>
    public class BaseItem
    {
        internal readonly Button Boton = new Button { AutoSize = true, TextImageRelation = TextImageRelation.ImageAboveText };

        public BaseItem()
        {
            Boton.Click += (sender, e) => Click?.Invoke(this, e);
        }

        public event EventHandler Click;

        public string Name
        {
            get { return Boton.Name; }
            set { Boton.Name = value; }
        }

        public string Text
        {
            get { return Boton.Text; }
            set { Boton.Text = value; }
        }
    }

    public class ButtonItem : BaseItem
    {
        public Image Image
        {
            get { return Boton.Image; }
            set { Boton.Image = value; }
        }

        /// <summary>
        /// The value is only stored: the button always places its image above the text, unlike the
        /// library, which moves the image to match this value.
        /// </summary>
        public eImagePosition ImagePosition { get; set; }
        public int SubItemsExpandWidth { get; set; }
    }

    public class RibbonSystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }
}
