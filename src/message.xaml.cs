/*
 * Shows a category of ready-made SMS texts and lets the user send one through the phone's message
 * composer. When the page loads, it looks in the navigation query string for a fixed set of keys.
 * For each key it finds, it builds a list of six Item objects and binds that list to listBox1. A
 * row's context menu calls MenuItem_Click, which uses StorePressedItem to map the clicked MenuItem
 * back to its Item and store it in this.item and in the shared App.common. MenuItem_Click then
 * copies that Item's Text into the reused SmsComposeTask and shows the composer, so App.common
 * must be written before it is read.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Tasks;
namespace SendMessage
{
    public partial class message : PhoneApplicationPage
    {
        /// <summary>
        /// Holds the item whose context menu was used last. StorePressedItem sets it, and it is also
        /// copied into App.common.
        /// </summary>
        Item item = new Item();
        /// <summary>
        /// One composer task per page instance, reused for every send. MenuItem_Click overwrites
        /// Body each time, and nothing on this page sets a recipient, so the composer opens with
        /// the text only.
        /// </summary>
        SmsComposeTask sms = new SmsComposeTask();
        public message()
        {
            // Builds the controls declared in the page's XAML, including listBox1.
            // PhoneApplicationPage_Loaded and StorePressedItem both use listBox1, so this must run
            // before either of them can.
            InitializeComponent();
        }
        /// <summary>
        /// Has an empty body, so tapping this application bar button leaves the list, App.common
        /// and the composer untouched.
        /// </summary>
        private void ApplicationBarIconButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks the list to show from the query string alone. Only the presence of a key is tested
        /// and its value is ignored, so id14 and id14=x behave the same. The if statements are
        /// independent, not else-if, so when several keys are present every matching block runs and
        /// the last one in source order wins: a query holding both id11 and id45 ends up showing
        /// the id45 list. With no known key, ItemsSource is not assigned here and the list box
        /// keeps whatever it already had.
        /// </summary>
        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            #region 日常祝福
            // Key id11 selects the first block. Like every block below, it builds exactly six
            // entries.
            if (NavigationContext.QueryString.ContainsKey("id11"))
            {
                // Declared inside the if body, so each block's messages is a separate local, and
                // the same name can be reused in every block without clashing.
                List<Item> messages = new List<Item>();

                // A new Item is created before each text is set because Add keeps a reference to
                // the object. Reusing one instance would leave six references to the same Item,
                // and every row would show the last text assigned.
                Item entry;
                entry = new Item();
                // The leading run of spaces is part of Text. It is shown in the row and is also
                // copied unchanged into the SMS body by MenuItem_Click.
                entry.Text ="     迈上幸福之路，越走越宽，点燃财源之火，越烧越旺,培植友谊之树，越长越青.愿朋友你幸福久久！！";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     生活在于经历，不在于名牌；富裕在于感悟，不在于奢华。做不成元帅，就做无畏士兵；成不了明星，就做平凡百姓；钱多钱少健康就好，祝你身体康健。";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     昨天很重要，构建了我们的记忆；明天很重要，有了我们的憧憬和梦想；今天很重要，怀着积极心态过好每一天；不要躲藏在昨天的阴影里，忘掉昨天会有一个更好的明天；做该做的事，明天自然会来，周末和你谈谈明天，祝你钱景似锦。";
                messages.Add(entry);

                entry = new Item();
                // The curly quotation marks inside are full-width characters, not C# string
                // delimiters, so the literal runs on to the final straight quote.
                entry.Text = "     有人笑贫不笑娼，只要有奶就是娘；有人笑智不笑傻，只要有钱就是款；有人笑真不笑假，坑蒙拐骗赚大钱；有人笑诚不笑奸，道德良心不吃香；有人笑勇不笑怯，见义勇为白受伤；有人笑廉不笑贪，有权不用白当官；有人笑善不笑恶，君子潦倒无人怜；有人笑你不笑我，只因“我爸是李刚”！";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     人生五大发展阶段：首先自己要行；其次要有人说你行；再次，说你行的人要行；然后，你说谁行谁就行；最后，谁敢说你不行。此时，不用你说自己行！";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     人生的四个存折：健康、事业、金钱、情感。拥有身体的身体，创造事业的奇迹，积攒财富无比，获得亲情、友情和爱情一切顺利，这就是成功的至高境地！";
                messages.Add(entry);

                // Assigned only after all six Add calls. A List<T> raises no change notifications,
                // so items added after binding would not appear; filling first and binding last
                // keeps the shown rows complete.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 幽默祝福
            // Key id12. Tested even when id11 matched; if both are present, this block's
            // assignment replaces the id11 list.
            if (NavigationContext.QueryString.ContainsKey("id12"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="     工作在案头，阔卓就在手头。休闲有派头，健康就在里头。爱情有来头，温馨就在肩头。舒展开眉头，快乐就在心头。愿你开心好兴头！ 和爱情一切顺利，这就是成功的至高境地！";
                messages.Add(entry);

                entry = new Item();
                entry.Text = "     给你把钞票，我会心疼嗷嗷叫；送你个美女，能力有限做不到；陪你玩几天，对象肯定跟我闹；送条祝福花一角，你心情美我也笑！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     送你幸福编号，嘴角偷偷笑一笑，幸运马上就报到；心情悄悄美一美，编号定能往前飞；祝福话语收一收，编号排名你为首。幸福哟！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     好好活，慢慢过，一年更比一年乐；不要攀，不要比，不要自己气自己；少吃盐，多吃醋，少打麻将多散步。愿你：天天闲里忙着乐！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     你一笑，雷公惊叫；你一叫，地动山摇；你一摇，火车倒跑，你一跑，发生海啸！呼啦啦的你，最近过的可好？若好，回复一个笑脸吧！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     没事发个短信儿，祝你健康有劲儿，吃饭餐餐美味儿，天天净碰好事儿，工资年年翻倍儿，数钱数到手抽筋儿，总之幸福好运，一身福气儿！ ";
                messages.Add(entry);

                // Rows appear in Add order, so the first entry created in this block is row 0 and
                // the last is row 5.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 摸鱼
            // Key id13. A key with an empty value still selects this list, because only
            // ContainsKey is checked.
            if (NavigationContext.QueryString.ContainsKey("id13"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text = "     周末不送金，不送银，只想逗你笑盈盈。愿你的笑，由浅入深，由表及里。先是皮笑肉不笑，接着肉笑皮也笑，最后会心一笑。长笑哟！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text = "     周末了，宅居的请尽情闷骚，购物的店铺狂扫，快乐的清零烦恼，悠闲的腿儿翘翘，贪嘴的香辣吃饱。一句话，开心就好！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     周末到了，睡就睡个自然醒，乐就乐个乐翻天，笑就笑个花枝颤，玩就玩个天昏暗，闲就闲个活神仙。只要你想，快乐就在你身边！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     工作学习过累，容易身心疲惫；生活忙碌无味，周末休闲珍贵；HAPPY之前补睡，再去购物排队。祝你周末愉快！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text = "     不想上班的乘客，请千万不要坐过了站，下一站“周末”站！请下车的旅客，收拾好心情，开始全新的一天。 ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     末就要笑，把一周的烦恼全忘掉；周末就要叫，把一周的期盼全做到；周末就要跳，让一周的等待有回报。周末快乐！  ";
                messages.Add(entry);

                // Binds a brand-new List, so the list box drops any earlier list and its Item
                // objects. ContainerFromItem in StorePressedItem can then only find rows of this
                // list.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 生日
            // Key id14. NavigationContext fills QueryString from the page Uri, and the key must
            // match the string tested here exactly.
            if (NavigationContext.QueryString.ContainsKey("id14"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="     蛋糕甜甜，儿女的孝心连连；烛光红红，儿女的情意浓浓；歌声美美，儿女的爱心累累；寿面长长，儿女的祝福绵绵！愿父亲生日快乐！";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     携一束月光，摘一颗繁星，采一朵白云，一同装入思念的礼包里，在这最特别的一天，送给最特别的你，祝愿你生日快乐，幸福如意！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     送你一碗长寿面，外加几个荷包蛋。吃它健康又长寿，幸福快乐用不够。幸运好运天天有，生活甜蜜到永久。生日快乐，我的朋友！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     亲爱的妈妈，岁月的磨砺让你的青春老去，风雨的洗涤让你的红颜褪色，但是在儿女心中，你还是那朵最美的牡丹。祝妈妈生日快乐!";
                messages.Add(entry);
                
                entry = new Item();
                entry.Text ="     简单的一句话语，一个祝福，寄给一个远在他乡的你。虽然不常联系，但是不曾忘记。祝你生日快乐，更愿你天天都有个好心情!";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     年年有今日，于我非寻常，宝贝生辰日，如何敢忘记，短信打头阵，聊表我心意，惊喜接连在，只为你开心，祝宝贝美丽时时时刻！  ";
                messages.Add(entry);

                // Only Text is set on each entry. Any other Item members keep whatever Item's own
                // constructor gives them.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 早安
            // Key id15.
            if (NavigationContext.QueryString.ContainsKey("id15"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="     情若朝阳，徐徐升起，温暖心田；谊若美酒，芳香醇厚，沁人心脾。道一声朋友，问一句早安，只愿你的笑容永远灿烂，生活永远幸福！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text = "     小时侯，幸福是一件东西，拥有就幸福；长大后，幸福是一个目标，达到就幸福；成熟后，发现幸福原来是一种心态，领悟就幸福。早安  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     睁开睡眼，整理衣衫，精神抖擞，大步向前。晨光耀眼，阳光青年，为了理想，心向蓝天。展现微笑，新的一天。早安！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     一天第一个问候送给你，让你有个好心情；第一个祝福送给你，祝你一天工作顺心；第一个愿望送给你，愿你永远幸福又温馨。早安！ ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text ="     早上醒来，送你个真心的祝福，愿我的祝福带给你好运无数，工作轻松又舒服，祝你今天开开心心度。早安，朋友！ ";
                messages.Add(entry);


                // The blank lines between the Add calls have no effect; the six Add calls alone
                // decide the rows.
                entry = new Item();
                entry.Text ="     轻轻睁开眼，鸟儿欢叫甜；微微打开窗，清新满心间；匆匆洗个脸，信心一整天；出门见个喜，处处道早安：晨起快乐！   ";
                messages.Add(entry);

                // If Loaded runs again, for example when the page is shown again, this block
                // builds new Item objects and rebinds. App.common may then still refer to an Item
                // from the earlier list.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 晚安
            // Key id16.
            if (NavigationContext.QueryString.ContainsKey("id16"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="     白天挣钱，顺其自然，夜晚入睡，精力充沛，放松心情，圆满美梦，自由坦然，快乐无限，祝你晚安，轻松入眠，愿你开心每一天！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text = "     关掉“烦恼灯”，脱掉“疲劳鞋”，甩掉“忧烦衣”，躺着“轻松枕”，盖着“舒服被”，牵着“周公梦”，甜甜美美去梦游。晚安！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text = "     有钱，用不到下辈子；貌美，不能当饭吃；幸福，就是两个人过日子。最美的日子，无非是我在闹，你在笑，如此足矣。晚安，朋友！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text= "     最困难的时刻也许就是拐点的开始，改变一下思维方式就可能迎来转机。以平常心看世界，花开花谢都是风景。晚安，朋友！  ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text= "     愿所有的幸福都陪伴着你，仰首是春，俯首是秋；愿所有的欢乐都追随着你，月圆是诗，月缺是画！晚安baby！  ";
                messages.Add(entry);


                entry = new Item();
                entry.Text= "     劳累一整天，不过为三餐。轻松或艰难，苦辣酸与甜。素食心愈安，宁静可志远。自由需金钱，暖心亲密谈。规划好明天，朋友你晚安！    ";
                messages.Add(entry);

                // Ends the id16 block. Since the blocks do not return early, the checks for id17
                // and the later keys still run after this line.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 情话
            // Key id17, the last key of the first group of checks.
            if (NavigationContext.QueryString.ContainsKey("id17"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="     宝贝，夜里别忘盖被子，省的感冒哭鼻涕；白天冷暖要注意，着凉生病不好受；晚上上网别太长，免得起晚误时间。要轻松愉快健康点哟  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     情悠悠，心悠悠，爱到深处何时休？何时休，何时休，头破血流不放手；情在心，爱在口，默默无语心中有。此生只为你而忧。  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     情话飘渺，为你洗洗衣服；夏天已到，为你驱走春困；童话太假，为你营造江湖；生活琐碎，为你追寻幸福。  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text = "     每块石头，都有一座高山；每朵云彩，都有一片天空；每声问候，都有一份关爱；流逝的每分每秒，都凝聚着我对你无限的眷恋。";
                messages.Add(entry);

                entry = new Item();
                entry.Text= "     哭过了才知道，生活应当微笑，笑过了才知道，恋爱如此美妙，恋过了才知道，你是我唯一的宝，亲爱的，爱你一生一世！";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     你是我的掌中宝，有你永远没烦恼；你是我的心头好，有你世界充满笑；你是我的快乐枣，有你才有甜蜜的味道。此生惟愿与你相伴老！   ";
                messages.Add(entry);

                // Like every block, this binds a list of six rows, with no limit or paging applied
                // to what the list box shows.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 元旦春节
            // Key id21.
            if (NavigationContext.QueryString.ContainsKey("id21"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                // From this block through id27, each text starts with ^o^ after the spaces. It is
                // plain text and goes into the SMS body with the rest.
                entry.Text ="     ^o^日出日落就是一天，花开花谢就是一年。元旦已至，腊八相随，我把最暖最美的祝福送到你身边：愿你每一天都快乐无边，每一年都幸福平安。  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     ^o^对不起，亲爱的，本来想发一条足够长、足够轰动的祝福给你，可辗转反侧、彻夜难眠、绞尽脑汁、心乱如麻……我依然觉得我对你的祝福是难以言表的，就这样吧，圣诞我没赶上，眼看元旦也快到了，就来一条表表心意！嘿嘿，祝你元旦快乐哟！";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     ^o^蛋生鸡、鸡生蛋，管它还是先有鸡、还是先有蛋，送走圣诞迎元旦；剩蛋园、圆蛋圆，管它圣诞圆还是元旦圆，只愿家家户户都团圆；你蛋疼、他蛋疼，管你们谁的蛋最疼，元旦佳节大家快乐那就行。元旦快乐哈！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text ="     ^o^身处千里外，祝福如天籁。牵挂记心间，祝福依然在。问候远方来，友谊之花开，幸福之树为你栽，吉祥如意塞满怀，祝你元旦快乐，永远可爱！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text= "     ^o^龙王有旨：快乐元旦，龙年大吉！收看旨意，必须三秒内傻里傻气笑三声，以示龙年来临的欣喜之情，凡抗旨不尊者，龙卷风卷进马桶里！马上执行吧！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text= "     ^o^轻轻的思念，很纯很深；淡淡的问候，最真最诚；默默的牵挂，难舍难分；热热的祝福，暖心暖身。元旦至，腊八到，愿你：事业有成，生活美满   ";
                messages.Add(entry);

                // A later block for id22 or beyond would overwrite this list when its key is also
                // present.
                listBox1.ItemsSource = messages;
            }
            #endregion

            #region 春节
            // Key id22.
            if (NavigationContext.QueryString.ContainsKey("id22"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="     ^o^新年第一天，我要抢个先。祝福很高调，道声新年好。红杏枝头春意闹，愿你快乐无烦恼；爆竹声声辞旧岁，愿你好运翻一倍；海上明月共潮生，愿你加薪把职升；春风得意马蹄急，愿你幸福又如意。龙飞凤舞送祝福，龙凤呈祥家和睦。祝你春节快乐！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^贺岁闹春，大龙拜年。龙身一摇，甩走烦恼。龙角一顶，顶走孤单。龙尾一摆，好运来来。龙嘴一叨，叨来发财。龙须一吊，吊来吉祥。龙爪一抓，好运开花！   ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^过年啦！我为你播下幸福种子一颗，它会生出快乐的胚芽，长出吉祥的叶子，开满如意的花朵，孕育甜蜜的果子。莫忘用友情之水多多浇灌哟！祝新春快乐！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^我拜师郭靖学习了降龙十八掌前三式：一招亢龙有悔，赶走你身边所有的穷气、霉气与晦气；二招飞龙在天，招来吉祥如意祥云普照你；三招见龙...  ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     ^o^今年过节不收礼，收礼就收算数题：生活用笑容算，1+1=3，难得糊涂；爱情用真诚算，1+1=1，一心一意；做人用坦诚算，1+1=2，实事求是；健康用锻炼算，1+1=11，多多益善；祝你龙年快乐，算得幸福！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^谜题：一帆风顺的事业，一往情深的爱人，一呼百应的人缘，一见如故的好友，一诺千金的人品，一举成名的魅力。（打一人物）。揭晓谜底：我最亲爱的朋友，就是你。一心一意的祝福送给你：龙年快乐！   ";
                messages.Add(entry);

                // The six Items here are distinct objects even when two texts look alike, so the
                // lookup in StorePressedItem finds exactly the clicked row.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 元宵
            // Key id23.
            if (NavigationContext.QueryString.ContainsKey("id23"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    ^o^天上明月如银盘，福传人间；碗中汤圆如银元，滚滚财源；花灯爆竹幸福传，情意暖暖；舞狮灯谜乐万千，欢笑有缘。元宵佳节，愿你家中团团圆圆幸福永远，心中好梦圆圆心想事成。   ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^前程路漫漫，歇歇；心事也重重，放放；事务多又繁，缓缓；元宵佳节到，聚聚；亲朋好友多，走走；山河更壮美，转转！祝您元宵快乐，阖家幸福！   ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^正月十五的时候一定记得出去看月亮，还要背张弓，拿支剑，对着月亮大声喊：嫦娥，下来吃元宵了！说不定嫦娥mm真会飞到你的怀抱哟！     ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^天下之友无数，以投缘为佳；天下之谊无尽，以适己为悦；天下之爱无穷，以知音为贵；天下之情无量，以称心为重！祝您元宵阖家欢乐，事事如意！ ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     ^o^圆圆的圆圆的月亮的脸，甜甜的甜甜的鲜灵的汤圆，满满的满满的盛给你一碗，装上我美美的美美的元宵祝愿！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^月亮，元宵，映衬着你的欢笑，正月十五回荡着你的歌调，鼠年新春充盈着你的热闹，此时我心久恋着你的美妙。元宵节快乐！     ";
                messages.Add(entry);

                // Ends the id23 block with the same fill-then-bind order as the first block.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 端午
            // Key id24.
            if(NavigationContext.QueryString.ContainsKey("id24"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    ^o^《红豆》寄相思，《糯米》呈祝愿，《大红枣》报平安，《土鸡蛋》爱装满，《荷叶》打个包，祝你端午吉祥如意，合家美满，顺顺利利！    ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^五月初五是端午，粽叶飘香鼻尖传。片片芦苇片片情，点点红豆寄情谊。粒粒红枣心欢喜，滴滴雄黄吉祥意。年年岁岁端午节，分分秒秒幸福时。    ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^五月初五端午到，千里祝福顷刻到，送你粽子心意到：愿你心情快乐到，工作顺利高升到，财源滚滚发财到，友情爱情甜蜜到，生活美好幸福到。      ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^你总是怕自己胖，为自己束腰一圈又一圈；你总是怕自己丑，为自己着衣一件又一件。跟你说了那么多次，原始的你才是我的最爱，为啥就是不信哩？我的粽子 ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     ^o^你怕热，却偏偏裹衣服件件；你怕疼，却偏偏紧腰带根根；你怕累，却偏偏戴首饰点点；你游泳，却偏偏连衣服都不脱。这不，被热熟了吧。祝端午快乐！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^端午佳节到，健康要注意，休闲莫忘记：偶尔爬爬新加坡，没事听听墨西歌，嘴馋尝尝俄罗丝，有空想想摩纳哥，无聊晃晃牙买家，顺便逗逗巴拉龟。     ";
                messages.Add(entry);

                // Binds the id24 list; nothing here selects a row, so no row is highlighted at
                // first.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 七夕
            // Key id25.
            if (NavigationContext.QueryString.ContainsKey("id25"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    ^o^恋你是我心里的秘密，爱你是我幸福的甜蜜，疼你是我活着的意义。我可以没有自己，但绝不能没有你！水晶之恋，爱你一生不变！七夕快乐！     ";
                messages.Add(entry);

                entry = new Item();
                entry.Text= "     ^o^纤云弄巧，飞星传恨，短信条条暗渡。思念彼此一相逢，便胜却世间无数。柔情似水，佳期如梦，浓情迷失归路。两情欣悦七夕时，一条短信守朝暮。    ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^在这深情的季节里，我好想送你一束盛开的玫瑰和数不尽的祝福！但愿这玫瑰的清香能淡淡地散发出对你的柔柔关怀和思念的气息，七夕情人节快乐！      ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^七夕七夕，喜鹊报喜，欢笑不喜，幸福不息，浪漫不息，快乐不息，美好不息，祝福不息，祝愿亲爱的朋友，爱情之火永不熄！  ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     ^o^圣旨到，阁下接旨：恰逢七夕，玉帝特安排鹊桥盛会，旨在选拔人间最美之痴情男女，与牛郎织女共渡鹊桥。望相互转告，以便赢取转发奖励。  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^踏着云儿飞，抱着月亮睡，星星调皮露暧昧，为爱心陶醉；走错星座位，涨满银河水，喜鹊搭桥建派对，为爱来相会。七夕情人节，愿你的爱情甜如蜜！     ";
                messages.Add(entry);

                // Ends the id25 block.
                listBox1.ItemsSource = messages;
            }
            #endregion

            #region 中秋
            // Key id26.
            if (NavigationContext.QueryString.ContainsKey("id26"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    ^o^八月中秋月儿圆，合家团聚乐无边。瓜果丰硕来奉献，玉米青豆逐笑颜。高歌一曲全家福，曼舞两步双人欢。美酒烛光趣盎然，短信寄情祝平安。      ";
                messages.Add(entry);

                entry = new Item();
                entry.Text= "     ^o^风含情，水含笑，中秋佳节要来到；丹桂香，明月照，坐享团圆话今朝；嫦娥舞，玉兔跳，天上人间共良宵；云飘飘，问候到，祝心随月圆步步好。    ";
                messages.Add(entry);

                entry = new Item();
                entry.Text= "     ^o^一个月亮一个你，二个影子我和你，三生有幸认识你，四个月来好想你，五湖四海寻找你，六神无主迷恋你，七星伴月围绕你，八月十五我等你。       ";
                messages.Add(entry);

                entry = new Item();
                entry.Text= "     ^o^月儿圆圆天边挂，梦想圆圆都成真，荷叶圆圆水中立，情谊缘缘永不变。祝福源源短信传：中秋花好月又圆，幸福快乐两团圆。祝你中秋快乐! ！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text= "     ^o^月到中秋分外明，问候祝福传九州。花好月圆人喜庆，温馨康泰暖万家。一条短信虽平淡，化作月饼寄遥思。父母亲朋皆幸福，读着短信守甜蜜。   ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text= "     ^o^一年明月中秋美，月光如水梦如烟，二十四桥明月夜，花好月圆喜相连。中秋将至，祝你“月”来越幸福，“月”来越健康，“月”来越快乐！      ";
                messages.Add(entry);

                // Ends the id26 block.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 国庆节
            // Key id27, the last key of the second group.
            if (NavigationContext.QueryString.ContainsKey("id27"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    ^o^国庆佳节将到，祝福提前报道。愿你加薪不加班，高兴又高薪。不发牢骚只发钱，不添烦恼只添福。想吃就吃，想睡就睡，收祝福收到合不拢嘴。      ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^国庆节即将到来，不想给你太多关照，只送给你五千万：千万要快乐，千万要健康，千万要平安，千万要发财，千万不要忘记我。祝：国庆快乐！     ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^旅客朋友们，欢迎乘坐Z101国庆号列车。本次列车开往幸福之门，准时到站时间是此刻，行驶历程为终生。欢迎您的乘坐，祝您旅途愉快，谢谢！       ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^值此十一佳节之际，祝福您：国庆、家庆，普天同庆；官源、财源，左右逢源；人缘、福缘，缘缘不断；情愿、心愿，愿愿随心。国庆快乐！  ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     ^o^十一长假到，心情算术题：工资做加法，忧伤减出去，乘以幸福和如意，除以烦恼和忧郁，得数我来告诉你，就是快乐在十一，祝你国庆节快乐。    ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     ^o^国庆佳节举国同庆，荣幸你我携手合作，在此送上真诚的问候，祝您的业绩独占魁首，期望我们今后的合作更上一层楼，互惠互利，共获双赢！       ";
                messages.Add(entry);

                // Ends the id27 block and the run of texts that start with ^o^.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 婚

            // Key id31 starts the next group. The digits in a key mean nothing to this code beyond
            // the exact string match.
            if (NavigationContext.QueryString.ContainsKey("id31"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    洁白的婚纱掩映着新娘娇媚的脸，笔挺的西装衬托着新郎幸福的甜，灿烂的阳光装饰着今日吉祥的天，愿你们相依相伴，牵手到永远。       ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     春天初聚首，爱情大业算开头；夏天并肩走，花前月下话温柔；秋天手牵手，海誓山盟语长久；冬天宴亲友，相约吉日进婚楼。      ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     红花红烛红灯笼，彩灯彩车彩妆舞。新房新人新气象，喜气喜庆喜洋洋。交杯酒一喝，同心结一扣，愿你们携手同心，相伴到永久！        ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     找到真爱，告别孤独；找到依靠，告别无助；找到幸福，告别追逐；找到归宿，告别单身。人生新的起点，生活新的一页，祝你们一生幸福甜蜜！   ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     甜蜜蜜，祝你甜蜜蜜：爱情甜蜜，相偎相依；心情甜蜜，快乐随行；生活甜蜜，相互扶持；家庭甜蜜，不离不弃；岁月甜蜜，白首同心。     ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="    阳光照，小鸟叫，花含笑，喜事到。天作美，珠联璧合；人和美，永沐爱河。恭祝佳偶天成，花好月圆，永结同心。新婚快乐！        ";
                messages.Add(entry);

                // Ends the id31 block.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 毕业
            // Key id32.
            if (NavigationContext.QueryString.ContainsKey("id32"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    假期近尾声，开学日在即，捎来问候语，聊表我心意，愿你在校顺，事事都如意，老师都青睐，学生全喜欢，走哪哪热闹，干啥啥成功！       ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     酒贪杯，人自醉；积小气，成大风；积小流，汇江海；积众力，万吨挪。开学了，希望你好好学习，天天向上，愿你做到知识小而尽心。       ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     雄赳赳，气昂昂，开心上学堂；乐呵呵，笑嘻嘻，见面点头忙；笔刷刷，书哗哗，开启新旅航；惦惦你，念念你，发条短信问候你！         ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     来自五湖四海，奔向天南海北，三个春天匆匆而过，如梦的年龄，充满了激情和欢笑，不要哭泣，待繁花落尽不要忘了互递你我的消息。    ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     一句祝福，一世牵挂；一声叮咛，一生感动。毕业的号角已吹响，带着你们的祝福，我们上路，不管前方有多少的风雨，心不会再孤独。    ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="    走过的路，爱过的人，品过的味，流过的泪，笑过的美，都在时间的河流中沉淀，在斑驳的记忆中保存了。四年飞逝，毕业分别，愿你前程似锦！        ";
                messages.Add(entry);

                // Ends the id32 block.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 开业
            // Key id33.
            if (NavigationContext.QueryString.ContainsKey("id33"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    开店大喜，六六六，顺风顺水朝前走；开业大吉，八八八，恒发隆发发发发；开张大乐，九九九，好运财运到永久。祝你生意兴隆！        ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     店面开张，红火日，生意好，财运好，日子渐好。梦想近，成功望，未来幸福展望。打开独立经营梦，开始奋斗拼搏情，愿你万事顺畅。 。       ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     一人开店不容易，三心二意四奔波，五颜六色看过脸，七上八下拜过神，九九归一终开业，十全十美开张日，祝福你开业大吉，财源滚滚 ！         ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     盼望着，盼望着，开业的鞭炮响了，亲朋的笑声更亮了，心豁亮了，梦靠近了，无论走到何时何地，我都支持你，加油！祝愿开业大吉。     ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     金日开业，送上祝福，鹏程似锦，千端称意，新业兴旺，万事顺心，四面八方，客来客往，门庭若市，店门呈盈，生意昌盛，财源滚滚！      ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="    在开业的今天，祝贺的话语都斟满酒杯，溢出来了，醉了前程什锦。真情实意都融进我们一起的的日子里，伸到远处，跟着财源滚滚。         ";
                messages.Add(entry);

                // Ends the id33 block.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 乔迁  
            // Key id34.
            if (NavigationContext.QueryString.ContainsKey("id34"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    乔迁入金窝：把健康随身携带，让平安时刻相伴；把快乐贴满墙角，让开心绽放满屋；把如意放满阳台，让幸福伴你每天！         ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     乔迁了入住了，亲朋好友来道贺；你一杯我一杯，争着来把新房热；东风到福运到，招财进宝来报道；短信发祝福到，愿你时时都兴旺。       ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     上联：移风易水凤息梧桐而冠百鸟争鸣；下联：改天换地龙出潜渊则领万兽竞啸。横批：乔迁大吉！          ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     喜迁新居喜洋洋，福星高照福满堂。客厅盛满平安，卧室装满健康，厨房充满美好，阳台洒满好运。恭贺乔迁新居！      ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     鞭炮啪啪啪，锣鼓铛铛铛，吉日良辰已来到；真挚祝福不可少缺：新天新地新福绕，新宅新院新财罩，新邻新友新吉兆，欣欣向荣幸福绕       ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="    搬家的时候有些东西一定要带走，比如：幸福，快乐，健康等贵重物品。有些破烂是一定要扔掉的：忧伤，烦恼，无奈！祝幸福快乐！          ";
                messages.Add(entry);

                // Ends the id34 block.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 升职
            // Key id35, the last key of the third group.
            if (NavigationContext.QueryString.ContainsKey("id35"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    祝君升职加薪拿奖金，火旺人气交好运，平安健康美好临，快乐幸福吉祥品，万事如意皆开心!";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     福气东来，鸿运通天！否极泰来时，重伸鲲鹏之志，惜时勤业中，展君无限风采。恭祝你步步高升，事业更辉煌！";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     人生需要奋斗，成功在于勤奋，每一份付出都将结出硕果，每一次努力都会与成功更进一步！恭喜兄弟又升啦！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     德性佳，业绩棒，众望所归恭祝：实至名归理应当！常表率，勤躬行，心悦诚服恭贺：圆满收官顺自然！ ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     一份付出就有一分收获，一份能力就有一日出头，我的朋友，别忘记在你高升之时，我也为你感到快乐，恭喜你升职！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="    成功的时候有人与你分享快乐，失意的时候有人给你鼓励安慰，实乃人生一大喜事！我的朋友，在此真心的为你快乐，恭喜贺喜，节节高升！  ";
                messages.Add(entry);

                // Ends the id35 block.
                listBox1.ItemsSource = messages;
            }
            #endregion

            #region 愚人节
            // Key id41. Matching is by exact string, so id4 or id410 would not select this block.
            if (NavigationContext.QueryString.ContainsKey("id41"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    展昭对喊冤百姓说：“你们放心，包大人是打着灯笼都找不到的好官！”包拯听后怒曰：“展护卫，本官有那么黑吗？” ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     我日三省吾身：高富帅吗？富二代吗？官二代吗？没有！滚去工作！我夜三省吾身：有钱吗？有钞票吗？有人民币吗？没有！滚去睡吧！ ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     一年一度的史诗级灾难大片《高考，高考》将于六月七日全国同步上映。国家教育部耗巨资亲情打造，无视广电审批，聚集百万演员！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     当90后也算成熟多金大叔，那80后就成了郁闷夺金大爷，70后是苍老剁金太宗，60后是悲催躲金太祖。岁月如飞刀，刀刀催人老啊！  ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     高考后，又将会有这么群孩子，迫不及待的扔下书包，去聚餐，旅行，KTV，狂欢……认为自己终于解放了。殊不知的，你们离开的，就是天堂  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="    据我总结，后宫戏来来去去无非就是皇上关注了谁，取消了谁，拉黑了谁，评论了谁，私聊了谁 ，一堆女人挣着要跟他“特别关注”！  ";
                messages.Add(entry);

                // Ends the id41 block.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 感悟心情
            // Key id43.
            if (NavigationContext.QueryString.ContainsKey("id43"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    妈妈带着小男孩去杂货店买东西，老板见男孩可爱，让他自己去抓一把糖果。男孩却没有动。见状，老板亲自抓一大把糖果给他。回家，母亲问儿子为何如此。答曰：“我手小，他手拿得一定比我多。” 聪明的人凡事不只靠自己的力量，学会适时依靠他人，是一种谦卑，更是一种聪明。 ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     一位禅师在旅途中，碰到一个不喜欢他的人。连续好几天，那人用尽各种方法污蔑他。最后，禅师转身问那人：“若有人送你一份礼物，但你拒绝接受，那么这份礼物属于谁呢？”那人回答：“属于原本送礼的那个人。”禅师笑着说：“没错。若我不接受你的谩骂，那你就是在骂自己。” ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     从前，一群青蛙组织攀爬比赛。最后，其他青蛙都退出了比赛，只剩下一只，费了好大的劲，终于成为唯一到达塔顶的胜利者。有只青蛙跳去问成功的法宝，却惊奇地发现，那只胜利者是个聋子，关于不可能爬上去的议论他一句也没听到。—— 永远不要听信那些习惯消极悲观看问题的人。  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     有一个人想要成为用剑的高手，就去找一个大师。他问：“我努力练习多少时间能成为高手呢？”大师说：“十年。”他又问：“如果我不吃不睡24小时不断地刻苦练习，那需要多少时间呢？”大师说：“30年。”“为什么呢？”“因为你忘记了做这件事的乐趣所在。  ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     他说：“你愿意用40岁前的低头，换40年的仰头吗？”我说愿意。他说：“低头不是认输，是要看清楚自己走的路，仰头不是骄傲，是看见自己的天空。”  ";
                messages.Add(entry);

                entry = new Item();
                // The numbered points are all inside one literal, so they form a single row and a
                // single SMS body, not ten rows.
                entry.Text="    微笑的十个理由：1.微笑让你更有魅力；2.微笑改变心情；3.微笑会传染；4.微笑减轻压力；5.微笑增强免疫系统；6.微笑降低血压；7.微笑能生成内啡肽天然的镇痛物质和复合胺；8.微笑能美容，让你看起来更年轻；9.微笑使你看上去是成功人士；10.微笑帮助你保持乐观积极。  ";
                messages.Add(entry);

                // Ends the id43 block.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 励志
            // Key id44.
            if (NavigationContext.QueryString.ContainsKey("id44"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    人生需要有调，做人坚持低调，做事需要着调，迈着健康步调，哼着快乐小调，幸福保持高调，祝福最具格调，祝快乐不走调 ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     抱最大的期望，尽最大的努力，做最坏的打算，持最好的心态，记住该记住的，忘记该忘记的，每天都是美好的日子，祝你万事顺心！  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     不管成功失败，经历了就得珍惜；不管生活好坏，眼下的就得珍惜；不管亲朋远近，爱你的就得珍惜，学会珍惜，把握精彩人生。   ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     那些年，我们每个星期换一次位置。于是，轰轰烈烈搬桌子，挪书本，计算着与心上人的距离。时光过去，过不去的是我们美好的记忆。   ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     别让自己活得太累。应该学着想开，看淡，学着不强求，学着深藏。人之所以会烦恼，就是记性太好，记住了那些不该记住的东西。   ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="    年少的时候，我觉得孤单是很酷的一件事；长大以后，我觉得孤单是很凄凉的一件事；现在，我觉得孤单不是一件事。";
                messages.Add(entry);

                // Ends the id44 block.
                listBox1.ItemsSource = messages;
            }
            #endregion
            #region 高大上
            // Key id45, the last check. When several keys are present, this block runs last, so
            // its list is the one that stays bound.
            if (NavigationContext.QueryString.ContainsKey("id45"))
            {
                List<Item> messages = new List<Item>();
                Item entry;
                entry = new Item();
                entry.Text ="    热心待人，尽心做事，虚心进取，平凡而不平庸。小细节做出大成绩，小岗位干出大活力，小人物活出大智慧。  ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     常思民苦以自俭，常思民忧以自律，常思民喜以自励。莫使放纵招民愤，莫使小节导民怨，莫使冷漠致民寒。   ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     从脚下一片土地，感悟心潮的澎湃。从头上一片蓝天，读出宽广的胸怀。用心中一句祝福，化作美好的祈愿。忆过去，展未来，无限美好在明天！    ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="     一草一木，一砖一瓦，点滴之间，感受家的伟大；一笔一划，一挫一扬，字里行间，吐露文明芳华。民心为本正发力，盛世和谐谢党恩！ 。   ";
                messages.Add(entry);                
                
                entry = new Item();
                entry.Text="     好风凭借力，乘势挂风帆。科学绘蓝图，和谐谱新篇。奋进斗志昂，腾飞旌旗翻。雄浑奋进曲，迈步越雄关。华夏风景好，处处艳阳天！    ";
                messages.Add(entry);

                entry = new Item();
                entry.Text="    中华大地满春光，党率国人斗志昂。百业争雄波浪涌，城乡比翼凯歌扬。激情岁月最难忘，科学发展谱华章。小康路上齐头进，幸福和谐日月长！ ";
                messages.Add(entry);

                // Final assignment in the method. Whichever matching block reached an assignment
                // last decides what listBox1 shows.
                listBox1.ItemsSource = messages;
            }
            #endregion
        }

        /// <summary>
        /// The order matters. StorePressedItem must run first because it stores the pressed row's
        /// Item in App.common, and the next line reads App.common. If StorePressedItem returns early,
        /// App.common still holds the item from the previous send.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
             // Example: long-pressing the third row of the id14 list and choosing the menu item
             // stores that row's Item, so the next line reads that row's text.
             StorePressedItem(listBox1, sender);
            // The whole Text goes into Body with no trimming or length check, including the
            // leading spaces and any ^o^ prefix.
            sms.Body = App.common.Text;//                消息赋值              
            // Hands off to the system messaging composer. The user edits and sends there, and the
            // composer, not this page, does the sending.
            sms.Show();//打开短信    

        }
        /// <summary>
        /// Empty, so tapping a row to select it sends nothing. Sending happens only through the
        /// row's context menu and MenuItem_Click.
        /// </summary>
        private void listBox1_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {
            
            }
            /// <summary>
            /// Finds which row's menu was clicked. The MenuItem inherits the DataContext of the
            /// template's StackPanel, which is the Item bound to that row.
            /// </summary>
            private void StorePressedItem(ListBox listbox,object sender)
        {
                // The MenuItem's DataContext is the Item bound to its row, and ContainerFromItem
                // looks up the ListBoxItem generated for that Item. sender must be a MenuItem: any
                // other sender makes the as-cast null, and reading DataContext then throws
                // NullReferenceException.
                var container = listbox.ItemContainerGenerator.ContainerFromItem
                ((sender as MenuItem).DataContext) as ListBoxItem;
                // ContainerFromItem returns null when no container exists for the item, such as
                // when the row has been virtualized away or the Item is not in listBox1's current
                // ItemsSource.
                if (container == null)
                {
                    return;
                }
                // The container's DataContext is the same bound Item, so the cast holds for lists
                // built in PhoneApplicationPage_Loaded. A DataContext of another type would throw
                // InvalidCastException.
                this.item = (Item)container.DataContext;
                // App.common is the value that MenuItem_Click reads back for the SMS body right
                // after this method returns.
                App.common = this.item;
            

        }
    }
}
