/*
 * Drives the main page. It binds the page to the shared App.ViewModel and fills four list boxes
 * with fixed category labels. A selection in any of those lists navigates to message.xaml with a
 * query string that names the list and the row. MainPage_Loaded loads the view model's rows once,
 * guarded by IsDataLoaded. The label order set in PhoneApplicationPage_Loaded is the same order
 * the four SelectionChanged handlers test by index.
 */
namespace SendMessage
{
    using Microsoft.Phone.Controls;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;

    public partial class MainPage : PhoneApplicationPage
    {
        /// <summary>
        /// DataContext is set before Loaded is subscribed, so bindings resolve against the shared
        /// view model by the time MainPage_Loaded asks it to load its rows.
        /// </summary>
        public MainPage()
        {
            this.InitializeComponent();
            base.DataContext = App.ViewModel;
            base.Loaded += new RoutedEventHandler(this.MainPage_Loaded);
        }

        /// <summary>
        /// Maps the selected row of the first list to a message.xaml query in which index n becomes
        /// key id1(n+1) with value 1; for example, index 2 gives /message.xaml?id13=1. The ifs are
        /// separate, but SelectedIndex can match at most one, and index -1 (no selection) matches
        /// none, so the page stays put.
        /// </summary>
        private void listbox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.listbox1.SelectedIndex == 0)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id11=1", UriKind.Relative));
            }

            if (this.listbox1.SelectedIndex == 1)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id12=1", UriKind.Relative));
            }

            if (this.listbox1.SelectedIndex == 2)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id13=1", UriKind.Relative));
            }

            if (this.listbox1.SelectedIndex == 3)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id14=1", UriKind.Relative));
            }

            if (this.listbox1.SelectedIndex == 4)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id15=1", UriKind.Relative));
            }

            if (this.listbox1.SelectedIndex == 5)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id16=1", UriKind.Relative));
            }

            if (this.listbox1.SelectedIndex == 6)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id17=1", UriKind.Relative));
            }
        }

        /// <summary>
        /// Same scheme for the second list, except every value is 2: index 0 sends id21=2 and index
        /// 6 sends id27=2. The seven branches line up with the seven labels placed in list2, in the
        /// same order.
        /// </summary>
        private void listbox2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.listbox2.SelectedIndex == 0)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id21=2", UriKind.Relative));
            }

            if (this.listbox2.SelectedIndex == 1)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id22=2", UriKind.Relative));
            }

            if (this.listbox2.SelectedIndex == 2)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id23=2", UriKind.Relative));
            }

            if (this.listbox2.SelectedIndex == 3)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id24=2", UriKind.Relative));
            }

            if (this.listbox2.SelectedIndex == 4)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id25=2", UriKind.Relative));
            }

            if (this.listbox2.SelectedIndex == 5)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id26=2", UriKind.Relative));
            }

            if (this.listbox2.SelectedIndex == 6)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id27=2", UriKind.Relative));
            }
        }

        /// <summary>
        /// Indices 0 to 4 cover the five labels in list3; for example, index 3 navigates to
        /// /message.xaml?id34=2.
        /// </summary>
        private void listbox3_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.listbox3.SelectedIndex == 0)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id31=2", UriKind.Relative));
            }

            if (this.listbox3.SelectedIndex == 1)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id32=2", UriKind.Relative));
            }

            if (this.listbox3.SelectedIndex == 2)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id33=2", UriKind.Relative));
            }

            if (this.listbox3.SelectedIndex == 3)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id34=2", UriKind.Relative));
            }

            if (this.listbox3.SelectedIndex == 4)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id35=2", UriKind.Relative));
            }
        }

        /// <summary>
        /// Four branches for the four labels in list4. The keys are written out per index rather
        /// than derived from it, so index 1 sends id43=2 exactly as listed.
        /// </summary>
        private void listbox4_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.listbox4.SelectedIndex == 0)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id41=2", UriKind.Relative));
            }

            if (this.listbox4.SelectedIndex == 1)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id43=2", UriKind.Relative));
            }

            if (this.listbox4.SelectedIndex == 2)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id44=2", UriKind.Relative));
            }

            if (this.listbox4.SelectedIndex == 3)
            {
                base.NavigationService.Navigate(new Uri("/message.xaml?id45=2", UriKind.Relative));
            }
        }

        /// <summary>
        /// LoadData adds rows without clearing Items, so this check keeps a later Loaded event,
        /// such as one raised on returning to the page, from appending the rows a second time.
        /// </summary>
        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            if (!App.ViewModel.IsDataLoaded)
            {
                App.ViewModel.LoadData();
            }
        }

        /// <summary>
        /// Builds one List&lt;Item&gt; per list box in display order. Each label's position is the
        /// SelectedIndex that the matching SelectionChanged handler tests, so moving a label here
        /// changes which query it sends.
        /// </summary>
        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            List<Item> list = new List<Item>();
            list.Add(new Item
            {
                Text = "日常祝福"
            });
            list.Add(new Item
            {
                Text = "幽默祝福"
            });
            list.Add(new Item
            {
                Text = "周末问候"
            });
            list.Add(new Item
            {
                Text = "生日祝福"
            });
            list.Add(new Item
            {
                Text = "早安"
            });
            list.Add(new Item
            {
                Text = "晚安"
            });
            list.Add(new Item
            {
                Text = "爱情短信"
            });
            // A List<Item> raises no collection-change events, so items added to it after this
            // assignment would not appear in the list box.
            this.listbox1.ItemsSource = list;

            List<Item> list2 = new List<Item>();
            list2.Add(new Item
            {
                Text = "元旦"
            });
            list2.Add(new Item
            {
                Text = "春节"
            });
            list2.Add(new Item
            {
                Text = "元宵节"
            });
            list2.Add(new Item
            {
                Text = "端午节"
            });
            list2.Add(new Item
            {
                Text = "七夕节"
            });
            list2.Add(new Item
            {
                Text = "中秋节"
            });
            list2.Add(new Item
            {
                Text = "国庆节"
            });
            // Replaces any earlier source of the second list; its seven entries match indices 0 to
            // 6 in listbox2_SelectionChanged.
            this.listbox2.ItemsSource = list2;

            List<Item> list3 = new List<Item>();
            list3.Add(new Item
            {
                Text = "结婚寄语"
            });
            list3.Add(new Item
            {
                Text = "校园寄语"
            });
            list3.Add(new Item
            {
                Text = "开业贺词"
            });
            list3.Add(new Item
            {
                Text = "乔迁贺词"
            });
            list3.Add(new Item
            {
                Text = "升职贺词"
            });
            // Five entries here, matching the five index branches in listbox3_SelectionChanged.
            this.listbox3.ItemsSource = list3;

            List<Item> list4 = new List<Item>();
            list4.Add(new Item
            {
                Text = "热点短信"
            });
            list4.Add(new Item
            {
                Text = "感悟人生"
            });
            list4.Add(new Item
            {
                Text = "经典短信"
            });
            list4.Add(new Item
            {
                Text = "红色短信"
            });
            // Four entries, matching indices 0 to 3 in listbox4_SelectionChanged; a fifth label
            // would navigate nowhere when selected.
            this.listbox4.ItemsSource = list4;
        }
    }
}
