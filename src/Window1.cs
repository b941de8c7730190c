/*
 * Builds two sample rows for a grid. The constructor loads the markup-defined controls, then binds
 * RadGridView1 to a list of Item objects. Each Item starts with its own Options value and gets
 * fresh lists of both enum values from GetOptions and GetSelections, so no list instance is shared
 * between rows. ChosenSelection is never set here, so it stays at its default, Selection1.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;

namespace ComboBoxSample42
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            // InitializeComponent must run first, because RadGridView1 is created from the markup
            // and is still null before this call.
            InitializeComponent();

            RadGridView1.ItemsSource = GetItems();
        }

        /// <summary>
        /// Never assigned in this program, so MyOptions stays null unless set from outside.
        /// </summary>
        private List<Options> _MyOptions;
        public List<Options> MyOptions
        {
            get { return _MyOptions; }
            set { _MyOptions = value; }
        }

        private List<Options> GetOptions()
        {
            List<Options> options = new List<Options>();

            options.Add(Options.Option1);
            options.Add(Options.Option2);

            return options;
        }

        private List<Selections> GetSelections()
        {
            List<Selections> selections = new List<Selections>();

            selections.Add(Selections.Selection1);
            selections.Add(Selections.Selection2);

            return selections;
        }

        private List<Item> GetItems()
        {
            List<Item> theitems = new List<Item>();

            // First row: SelectedOption is Option1, AvailableOptions is [Option1, Option2] and
            // AvailableSelections is [Selection1, Selection2].
            theitems.Add(new Item { SelectedOption = Options.Option1, AvailableOptions = GetOptions(), AvailableSelections = GetSelections() });
            theitems.Add(new Item { SelectedOption = Options.Option2, AvailableOptions = GetOptions(), AvailableSelections = GetSelections() });

            return theitems;
        }
    }

    /// <summary>
    /// A plain data object with no change notification, so values set in code after binding will
    /// not refresh the grid.
    /// </summary>
    public class Item
    {
        private Options _SelectedOption;
        public Options SelectedOption
        {
            get { return _SelectedOption; }
            set { _SelectedOption = value; }
        }

        private Selections _ChosenSelection;
        public Selections ChosenSelection
        {
            get { return _ChosenSelection; }
            set { _ChosenSelection = value; }
        }

        private List<Options> _AvailableOptions;
        public List<Options> AvailableOptions
        {
            get { return _AvailableOptions; }
            set { _AvailableOptions = value; }
        }

        private List<Selections> _AvailableSelections;
        public List<Selections> AvailableSelections
        {
            get { return _AvailableSelections; }
            set { _AvailableSelections = value; }
        }
    }

    /// <summary>
    /// Option1 is 0, the default value of any Options field left unset.
    /// </summary>
    public enum Options
    {
        Option1,
        Option2
    }

    public enum Selections
    {
        Selection1,
        Selection2
    }

}
