#pragma warning disable 1591

namespace WordCardGame.Droid {
	
	
	/// <summary>
	///  Main class to retrieve resources.
	/// </summary>
	public partial class Resource {
		
		public partial class Drawable {
			
			public const int abc_ab_share_pack_mtrl_alpha = 2131165190;
			
			public const int abc_action_bar_item_background_material = 2131165191;
			
			public const int abc_btn_borderless_material = 2131165192;
			
			public const int abc_btn_check_material = 2131165193;
			
			public const int abc_btn_check_material_anim = 2131165194;
			
			public const int abc_btn_check_to_on_mtrl_000 = 2131165195;
			
			public const int abc_btn_check_to_on_mtrl_015 = 2131165196;
			
			public const int abc_btn_colored_material = 2131165197;
			
			public const int abc_btn_default_mtrl_shape = 2131165198;
			
			public const int abc_btn_radio_material = 2131165199;
			
			public const int abc_btn_radio_material_anim = 2131165200;
			
			public const int abc_btn_radio_to_on_mtrl_000 = 2131165201;
			
			public const int abc_btn_radio_to_on_mtrl_015 = 2131165202;
			
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131165203;
			
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131165204;
			
			public const int abc_cab_background_internal_bg = 2131165205;
			
			public const int abc_cab_background_top_material = 2131165206;
			
			public const int abc_cab_background_top_mtrl_alpha = 2131165207;
			
			public const int abc_control_background_material = 2131165208;
			
			public const int abc_dialog_material_background = 2131165209;
			
			public const int abc_edit_text_material = 2131165210;
			
			public const int abc_ic_ab_back_material = 2131165211;
			
			public const int abc_ic_arrow_drop_right_black_24dp = 2131165212;
			
			public const int abc_ic_clear_material = 2131165213;
			
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131165214;
			
			public const int abc_ic_go_search_api_material = 2131165215;
			
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131165216;
			
			public const int abc_ic_menu_cut_mtrl_alpha = 2131165217;
			
			public const int abc_ic_menu_overflow_material = 2131165218;
			
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131165219;
			
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131165220;
			
			public const int abc_ic_menu_share_mtrl_alpha = 2131165221;
			
			public const int abc_ic_search_api_material = 2131165222;
			
			public const int abc_ic_star_black_16dp = 2131165223;
			
			public const int abc_ic_star_black_36dp = 2131165224;
			
			public const int abc_ic_star_black_48dp = 2131165225;
			
			public const int abc_ic_star_half_black_16dp = 2131165226;
			
			public const int abc_ic_star_half_black_36dp = 2131165227;
			
			public const int abc_ic_star_half_black_48dp = 2131165228;
			
			public const int abc_ic_voice_search_api_material = 2131165229;
			
			public const int abc_item_background_holo_dark = 2131165230;
			
			public const int abc_item_background_holo_light = 2131165231;
			
			public const int abc_list_divider_material = 2131165232;
			
			public const int abc_list_divider_mtrl_alpha = 2131165233;
			
			public const int abc_list_focused_holo = 2131165234;
			
			public const int abc_list_longpressed_holo = 2131165235;
			
			public const int abc_list_pressed_holo_dark = 2131165236;
			
			public const int abc_list_pressed_holo_light = 2131165237;
			
			public const int abc_list_selector_background_transition_holo_dark = 2131165238;
			
			public const int abc_list_selector_background_transition_holo_light = 2131165239;
			
			public const int abc_list_selector_disabled_holo_dark = 2131165240;
			
			public const int abc_list_selector_disabled_holo_light = 2131165241;
			
			public const int abc_list_selector_holo_dark = 2131165242;
			
			public const int abc_list_selector_holo_light = 2131165243;
			
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131165244;
			
			public const int abc_popup_background_mtrl_mult = 2131165245;
			
			public const int abc_ratingbar_indicator_material = 2131165246;
			
			public const int abc_ratingbar_material = 2131165247;
			
			public const int abc_ratingbar_small_material = 2131165248;
			
			public const int abc_scrubber_control_off_mtrl_alpha = 2131165249;
			
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131165250;
			
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131165251;
			
			public const int abc_scrubber_primary_mtrl_alpha = 2131165252;
			
			public const int abc_scrubber_track_mtrl_alpha = 2131165253;
			
			public const int abc_seekbar_thumb_material = 2131165254;
			
			public const int abc_seekbar_tick_mark_material = 2131165255;
			
			public const int abc_seekbar_track_material = 2131165256;
			
			public const int abc_spinner_mtrl_am_alpha = 2131165257;
			
			public const int abc_spinner_textfield_background_material = 2131165258;
			
			public const int abc_switch_thumb_material = 2131165259;
			
			public const int abc_switch_track_mtrl_alpha = 2131165260;
			
			public const int abc_tab_indicator_material = 2131165261;
			
			public const int abc_tab_indicator_mtrl_alpha = 2131165262;
			
			public const int abc_text_cursor_material = 2131165263;
			
			public const int abc_text_select_handle_left_mtrl_dark = 2131165264;
			
			public const int abc_text_select_handle_left_mtrl_light = 2131165265;
			
			public const int abc_text_select_handle_middle_mtrl_dark = 2131165266;
			
			public const int abc_text_select_handle_middle_mtrl_light = 2131165267;
			
			public const int abc_text_select_handle_right_mtrl_dark = 2131165268;
			
			public const int abc_text_select_handle_right_mtrl_light = 2131165269;
			
			public const int abc_textfield_activated_mtrl_alpha = 2131165270;
			
			public const int abc_textfield_default_mtrl_alpha = 2131165271;
			
			public const int abc_textfield_search_activated_mtrl_alpha = 2131165272;
			
			public const int abc_textfield_search_default_mtrl_alpha = 2131165273;
			
			public const int abc_textfield_search_material = 2131165274;
			
			public const int abc_vector_test = 2131165275;
			
			public const int abdomen = 2131165276;
			
			public const int accordion = 2131165277;
			
			public const int accountant = 2131165278;
			
			public const int actor_actress = 2131165279;
			
			public const int adapter = 2131165280;
			
			public const int addition = 2131165281;
			
			public const int adhesive_tape = 2131165282;
			
			public const int aircraft_carrier = 2131165284;
			
			public const int airfare = 2131165285;
			
			public const int airline_terminal = 2131165286;
			
			public const int airplane = 2131165287;
			
			public const int airsickness_bag = 2131165288;
			
			public const int air_conditioner = 2131165283;
			
			public const int aisle = 2131165289;
			
			public const int aisle_seat = 2131165290;
			
			public const int alarm_clock = 2131165291;
			
			public const int alcohol = 2131165292;
			
			public const int allergies = 2131165294;
			
			public const int all_colors = 2131165293;
			
			public const int ambulance = 2131165295;
			
			public const int american_football = 2131165296;
			
			public const int angle = 2131165297;
			
			public const int ankle = 2131165298;
			
			public const int anteater = 2131165299;
			
			public const int antelope = 2131165300;
			
			public const int antique_shop = 2131165301;
			
			public const int antler = 2131165302;
			
			public const int appendix = 2131165348;
			
			public const int apples = 2131165349;
			
			public const int app_category_actions = 2131165303;
			
			public const int app_category_animals = 2131165304;
			
			public const int app_category_army = 2131165305;
			
			public const int app_category_clothes = 2131165306;
			
			public const int app_category_colors = 2131165307;
			
			public const int app_category_construction = 2131165308;
			
			public const int app_category_device = 2131165309;
			
			public const int app_category_essentials = 2131165310;
			
			public const int app_category_food = 2131165311;
			
			public const int app_category_health = 2131165312;
			
			public const int app_category_hotel = 2131165313;
			
			public const int app_category_kitchen = 2131165314;
			
			public const int app_category_math = 2131165315;
			
			public const int app_category_medicine = 2131165316;
			
			public const int app_category_music_instruments = 2131165317;
			
			public const int app_category_nature = 2131165318;
			
			public const int app_category_places = 2131165319;
			
			public const int app_category_professions = 2131165320;
			
			public const int app_category_school = 2131165321;
			
			public const int app_category_shopping = 2131165322;
			
			public const int app_category_sport = 2131165323;
			
			public const int app_category_transport = 2131165324;
			
			public const int app_congratulation = 2131165325;
			
			public const int app_icon = 2131165326;
			
			public const int app_icon_cart = 2131165327;
			
			public const int app_icon_gold = 2131165328;
			
			public const int app_icon_help = 2131165329;
			
			public const int app_icon_lang = 2131165330;
			
			public const int app_icon_lite = 2131165331;
			
			public const int app_icon_lock = 2131165332;
			
			public const int app_icon_next = 2131165333;
			
			public const int app_icon_play = 2131165334;
			
			public const int app_icon_prev = 2131165335;
			
			public const int app_icon_share = 2131165336;
			
			public const int app_icon_speak = 2131165337;
			
			public const int app_icon_statistics = 2131165338;
			
			public const int app_icon_zoomin = 2131165339;
			
			public const int app_icon_zoomout = 2131165340;
			
			public const int app_start_page = 2131165341;
			
			public const int app_statistics = 2131165342;
			
			public const int app_tab_about = 2131165343;
			
			public const int app_tab_purchase = 2131165344;
			
			public const int app_tab_rules = 2131165345;
			
			public const int app_tab_start = 2131165346;
			
			public const int app_tab_statistics = 2131165347;
			
			public const int apricot = 2131165350;
			
			public const int aquamarine = 2131165351;
			
			public const int arc = 2131165352;
			
			public const int arch = 2131165353;
			
			public const int archery = 2131165354;
			
			public const int architect = 2131165355;
			
			public const int architecture = 2131165356;
			
			public const int arm = 2131165357;
			
			public const int armadillo = 2131165358;
			
			public const int armchair = 2131165359;
			
			public const int armored_personnel_carrier = 2131165360;
			
			public const int army = 2131165361;
			
			public const int arrow = 2131165362;
			
			public const int arrow_math = 2131165363;
			
			public const int artery = 2131165364;
			
			public const int artichokes = 2131165365;
			
			public const int artillery = 2131165366;
			
			public const int ask = 2131165367;
			
			public const int asparagus = 2131165368;
			
			public const int asthma = 2131165369;
			
			public const int astronomer = 2131165370;
			
			public const int audiologist = 2131165372;
			
			public const int audio_speakers = 2131165371;
			
			public const int author = 2131165373;
			
			public const int avd_hide_password = 2131165374;
			
			public const int avd_show_password = 2131165375;
			
			public const int aviation = 2131165376;
			
			public const int avocado = 2131165377;
			
			public const int awning = 2131165378;
			
			public const int baboon = 2131165379;
			
			public const int back = 2131165380;
			
			public const int backache = 2131165381;
			
			public const int backpack = 2131165382;
			
			public const int bacon = 2131165383;
			
			public const int bag = 2131165384;
			
			public const int baggage = 2131165385;
			
			public const int baggage_claim_area = 2131165386;
			
			public const int bagpipes = 2131165387;
			
			public const int baked_goods = 2131165388;
			
			public const int baker = 2131165389;
			
			public const int bakers = 2131165390;
			
			public const int banana = 2131165391;
			
			public const int bandage = 2131165392;
			
			public const int banjo = 2131165393;
			
			public const int bannister = 2131165394;
			
			public const int bar = 2131165395;
			
			public const int bar_place = 2131165396;
			
			public const int barbecue_grill = 2131165397;
			
			public const int barbershop = 2131165398;
			
			public const int barracks = 2131165399;
			
			public const int barrier = 2131165400;
			
			public const int baseball = 2131165401;
			
			public const int baseball_bat = 2131165402;
			
			public const int basket = 2131165403;
			
			public const int basketball = 2131165404;
			
			public const int basketball_court = 2131165405;
			
			public const int bassoon = 2131165406;
			
			public const int bat = 2131165407;
			
			public const int bath_mat = 2131165408;
			
			public const int bath_towel = 2131165409;
			
			public const int bathe = 2131165410;
			
			public const int bathrobe = 2131165411;
			
			public const int bathtub = 2131165412;
			
			public const int battery = 2131165413;
			
			public const int battle = 2131165414;
			
			public const int bayonet = 2131165415;
			
			public const int beach = 2131165416;
			
			public const int beads = 2131165417;
			
			public const int beans = 2131165418;
			
			public const int bear = 2131165419;
			
			public const int beard = 2131165420;
			
			public const int beauty_salon = 2131165421;
			
			public const int beaver = 2131165422;
			
			public const int bed_and_breakfast = 2131165423;
			
			public const int bed_rest = 2131165424;
			
			public const int bee = 2131165425;
			
			public const int beef = 2131165426;
			
			public const int beer = 2131165427;
			
			public const int beetle = 2131165428;
			
			public const int beets = 2131165429;
			
			public const int bellboy = 2131165430;
			
			public const int belt = 2131165431;
			
			public const int belt_buckle = 2131165432;
			
			public const int beverages = 2131165433;
			
			public const int bicycle = 2131165434;
			
			public const int billiards_pool = 2131165435;
			
			public const int binary = 2131165436;
			
			public const int black = 2131165437;
			
			public const int blackboard = 2131165438;
			
			public const int bladder = 2131165439;
			
			public const int blanket_sleeper = 2131165440;
			
			public const int blender = 2131165441;
			
			public const int blister = 2131165442;
			
			public const int blood_pressure = 2131165443;
			
			public const int bloody_nose = 2131165444;
			
			public const int blouse = 2131165445;
			
			public const int blue = 2131165446;
			
			public const int blueberry = 2131165447;
			
			public const int board = 2131165448;
			
			public const int board_marker = 2131165449;
			
			public const int boarding_pass = 2131165450;
			
			public const int body = 2131165451;
			
			public const int body_armor = 2131165452;
			
			public const int boiler = 2131165453;
			
			public const int bolt = 2131165454;
			
			public const int bomb = 2131165455;
			
			public const int bomber = 2131165456;
			
			public const int bookshelf = 2131165457;
			
			public const int bookstall = 2131165458;
			
			public const int boots = 2131165459;
			
			public const int border = 2131165460;
			
			public const int border_guard = 2131165461;
			
			public const int bottled_water = 2131165462;
			
			public const int bow = 2131165463;
			
			public const int bow_action = 2131165464;
			
			public const int bowl = 2131165465;
			
			public const int bowling = 2131165466;
			
			public const int bowling_ball = 2131165467;
			
			public const int bra = 2131165468;
			
			public const int brace = 2131165469;
			
			public const int bracelet = 2131165470;
			
			public const int braces = 2131165471;
			
			public const int brackets = 2131165472;
			
			public const int brain = 2131165473;
			
			public const int bread = 2131165474;
			
			public const int break_action = 2131165475;
			
			public const int breast = 2131165476;
			
			public const int breasts = 2131165477;
			
			public const int brick = 2131165478;
			
			public const int bricklayer = 2131165479;
			
			public const int bridge = 2131165480;
			
			public const int briefs = 2131165481;
			
			public const int broccoli = 2131165482;
			
			public const int brochures = 2131165483;
			
			public const int broken_bone = 2131165484;
			
			public const int brown = 2131165485;
			
			public const int bruise = 2131165486;
			
			public const int brush = 2131165487;
			
			public const int btn_checkbox_checked_mtrl = 2131165488;
			
			public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131165489;
			
			public const int btn_checkbox_unchecked_mtrl = 2131165490;
			
			public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131165491;
			
			public const int btn_radio_off_mtrl = 2131165492;
			
			public const int btn_radio_off_to_on_mtrl_animation = 2131165493;
			
			public const int btn_radio_on_mtrl = 2131165494;
			
			public const int btn_radio_on_to_off_mtrl_animation = 2131165495;
			
			public const int buffalo_bison = 2131165496;
			
			public const int building = 2131165497;
			
			public const int bulldozer = 2131165498;
			
			public const int bullet = 2131165499;
			
			public const int bunker = 2131165500;
			
			public const int burner = 2131165501;
			
			public const int bus = 2131165502;
			
			public const int bus_driver = 2131165503;
			
			public const int bus_stop = 2131165504;
			
			public const int butcher = 2131165505;
			
			public const int butcher_shop = 2131165506;
			
			public const int butter = 2131165507;
			
			public const int butterfly = 2131165508;
			
			public const int buttocks = 2131165509;
			
			public const int button = 2131165510;
			
			public const int buy = 2131165511;
			
			public const int cabbage = 2131165512;
			
			public const int cabin = 2131165513;
			
			public const int cabinet = 2131165514;
			
			public const int cable = 2131165515;
			
			public const int cactus = 2131165516;
			
			public const int cage = 2131165517;
			
			public const int cake = 2131165518;
			
			public const int cake_pan = 2131165519;
			
			public const int calculator = 2131165520;
			
			public const int call = 2131165521;
			
			public const int call_light = 2131165522;
			
			public const int camel = 2131165523;
			
			public const int camera = 2131165524;
			
			public const int camouflage = 2131165525;
			
			public const int can_opener = 2131165526;
			
			public const int candle = 2131165527;
			
			public const int candlestick = 2131165528;
			
			public const int candy = 2131165529;
			
			public const int cane = 2131165530;
			
			public const int canned = 2131165531;
			
			public const int cannon = 2131165532;
			
			public const int canteen = 2131165533;
			
			public const int canyon = 2131165534;
			
			public const int cap = 2131165535;
			
			public const int capsule = 2131165536;
			
			public const int captain = 2131165537;
			
			public const int car = 2131165538;
			
			public const int cardigan_sweater = 2131165539;
			
			public const int carpenter = 2131165540;
			
			public const int carpet = 2131165541;
			
			public const int carrots = 2131165542;
			
			public const int carry = 2131165543;
			
			public const int cash_machine_atm = 2131165544;
			
			public const int casserole_dish = 2131165545;
			
			public const int cast = 2131165546;
			
			public const int castanets = 2131165547;
			
			public const int castle = 2131165548;
			
			public const int cat = 2131165549;
			
			public const int catch_action = 2131165550;
			
			public const int caterpillar = 2131165551;
			
			public const int catfish = 2131165552;
			
			public const int cauliflower = 2131165553;
			
			public const int cavalry = 2131165554;
			
			public const int caviar = 2131165555;
			
			public const int cd_rom_disc = 2131165556;
			
			public const int ceiling = 2131165557;
			
			public const int celery = 2131165558;
			
			public const int cello = 2131165559;
			
			public const int cemetery = 2131165560;
			
			public const int center = 2131165561;
			
			public const int chain = 2131165562;
			
			public const int chair = 2131165563;
			
			public const int chandelier = 2131165564;
			
			public const int charger = 2131165565;
			
			public const int chart = 2131165566;
			
			public const int charter = 2131165567;
			
			public const int check_in_counter = 2131165568;
			
			public const int cheek = 2131165569;
			
			public const int cheese = 2131165570;
			
			public const int chef_cook = 2131165571;
			
			public const int cherry = 2131165572;
			
			public const int chest = 2131165573;
			
			public const int chevrons = 2131165574;
			
			public const int chicken = 2131165575;
			
			public const int chicken_pox = 2131165576;
			
			public const int chili_peppers = 2131165577;
			
			public const int chills = 2131165578;
			
			public const int chime_bells = 2131165579;
			
			public const int chimpanzee = 2131165580;
			
			public const int chin = 2131165581;
			
			public const int chipmunk = 2131165582;
			
			public const int chocolate = 2131165583;
			
			public const int chocolate_color = 2131165584;
			
			public const int choose = 2131165585;
			
			public const int chops = 2131165586;
			
			public const int cigar = 2131165587;
			
			public const int cigarettes = 2131165588;
			
			public const int circle = 2131165589;
			
			public const int clams = 2131165590;
			
			public const int clap = 2131165591;
			
			public const int clarinet = 2131165592;
			
			public const int classmate = 2131165593;
			
			public const int classroom = 2131165594;
			
			public const int cleaner = 2131165595;
			
			public const int climb = 2131165596;
			
			public const int clip = 2131165597;
			
			public const int clip_on_earrings = 2131165598;
			
			public const int cloakroom = 2131165599;
			
			public const int close = 2131165600;
			
			public const int closet = 2131165601;
			
			public const int clothing_shop = 2131165602;
			
			public const int cloud = 2131165603;
			
			public const int coach = 2131165604;
			
			public const int coast = 2131165605;
			
			public const int coat_fur = 2131165606;
			
			public const int cobblestone = 2131165607;
			
			public const int cobra = 2131165608;
			
			public const int cockpit = 2131165609;
			
			public const int coconut = 2131165610;
			
			public const int coffee = 2131165611;
			
			public const int coffee_cup = 2131165612;
			
			public const int coffee_shop = 2131165613;
			
			public const int coffee_table = 2131165614;
			
			public const int coffeemaker = 2131165615;
			
			public const int colander = 2131165616;
			
			public const int cold_tablets = 2131165617;
			
			public const int cold_water = 2131165618;
			
			public const int coloured_pencils = 2131165619;
			
			public const int commander = 2131165620;
			
			public const int compass = 2131165621;
			
			public const int complimentary_breakfast = 2131165622;
			
			public const int compressor = 2131165623;
			
			public const int computer = 2131165624;
			
			public const int computer_mouse = 2131165625;
			
			public const int computer_room = 2131165626;
			
			public const int concrete = 2131165627;
			
			public const int concrete_mixer = 2131165628;
			
			public const int condom = 2131165629;
			
			public const int cone = 2131165630;
			
			public const int confectionery = 2131165631;
			
			public const int conga_drums = 2131165632;
			
			public const int congruence = 2131165633;
			
			public const int contact_lenses = 2131165634;
			
			public const int container = 2131165635;
			
			public const int contrabass = 2131165636;
			
			public const int control_panel = 2131165637;
			
			public const int control_tower = 2131165638;
			
			public const int cook = 2131165639;
			
			public const int cookie_sheet = 2131165640;
			
			public const int cookies = 2131165641;
			
			public const int cooler = 2131165642;
			
			public const int coordinate = 2131165643;
			
			public const int corn = 2131165644;
			
			public const int corned_beef = 2131165645;
			
			public const int couch = 2131165646;
			
			public const int cough = 2131165647;
			
			public const int cough_syrup = 2131165648;
			
			public const int counter = 2131165649;
			
			public const int cow = 2131165650;
			
			public const int coyote = 2131165651;
			
			public const int cpu = 2131165652;
			
			public const int crab = 2131165653;
			
			public const int crane = 2131165654;
			
			public const int crawl = 2131165655;
			
			public const int crayons = 2131165656;
			
			public const int creamer = 2131165657;
			
			public const int crescent = 2131165658;
			
			public const int cricket = 2131165659;
			
			public const int crimson = 2131165660;
			
			public const int crocodile = 2131165661;
			
			public const int cross = 2131165662;
			
			public const int cross_country_skiing = 2131165663;
			
			public const int crutch = 2131165664;
			
			public const int cry = 2131165665;
			
			public const int cube = 2131165666;
			
			public const int cucumber = 2131165667;
			
			public const int curve = 2131165668;
			
			public const int customs_officer = 2131165669;
			
			public const int cut = 2131165670;
			
			public const int cut_action = 2131165671;
			
			public const int cutlet = 2131165672;
			
			public const int cutting_board = 2131165673;
			
			public const int cyan = 2131165674;
			
			public const int cycling_biking = 2131165675;
			
			public const int cylinder = 2131165676;
			
			public const int cymbals = 2131165677;
			
			public const int dairy_section = 2131165678;
			
			public const int damage_charge = 2131165679;
			
			public const int dance = 2131165680;
			
			public const int dark_blue = 2131165681;
			
			public const int dark_gray = 2131165682;
			
			public const int dark_green = 2131165683;
			
			public const int dark_red = 2131165684;
			
			public const int dates = 2131165685;
			
			public const int deep = 2131165686;
			
			public const int deer = 2131165687;
			
			public const int delta = 2131165688;
			
			public const int dentist = 2131165689;
			
			public const int deposit = 2131165690;
			
			public const int desert = 2131165691;
			
			public const int design = 2131165692;
			
			public const int design_bottom_navigation_item_background = 2131165693;
			
			public const int design_fab_background = 2131165694;
			
			public const int design_ic_visibility = 2131165695;
			
			public const int design_ic_visibility_off = 2131165696;
			
			public const int design_password_eye = 2131165697;
			
			public const int design_snackbar_background = 2131165698;
			
			public const int designer = 2131165699;
			
			public const int desk = 2131165700;
			
			public const int diagonal = 2131165701;
			
			public const int diameter = 2131165702;
			
			public const int diary = 2131165703;
			
			public const int dictionary = 2131165704;
			
			public const int dig = 2131165705;
			
			public const int dining_room_table = 2131165706;
			
			public const int direction = 2131165707;
			
			public const int dish_drainer = 2131165708;
			
			public const int dishwasher = 2131165709;
			
			public const int disk_drive = 2131165710;
			
			public const int ditch = 2131165711;
			
			public const int dive = 2131165712;
			
			public const int division = 2131165713;
			
			public const int dizzy = 2131165714;
			
			public const int doctor = 2131165715;
			
			public const int dog = 2131165716;
			
			public const int dolphin = 2131165717;
			
			public const int donkey = 2131165718;
			
			public const int door = 2131165719;
			
			public const int double_bed = 2131165720;
			
			public const int double_boiler = 2131165721;
			
			public const int dowel = 2131165722;
			
			public const int down_jacket = 2131165723;
			
			public const int downhill_skiing = 2131165724;
			
			public const int drain = 2131165725;
			
			public const int drainage = 2131165726;
			
			public const int drapery = 2131165727;
			
			public const int drapes = 2131165728;
			
			public const int draw = 2131165729;
			
			public const int drawer = 2131165730;
			
			public const int drawing_pad = 2131165731;
			
			public const int dream = 2131165732;
			
			public const int dress = 2131165733;
			
			public const int dresser = 2131165734;
			
			public const int drill = 2131165735;
			
			public const int drink = 2131165736;
			
			public const int drive = 2131165737;
			
			public const int drought = 2131165738;
			
			public const int drum = 2131165739;
			
			public const int drum_set = 2131165740;
			
			public const int dry_cleaning = 2131165741;
			
			public const int duck = 2131165742;
			
			public const int dust_storm = 2131165743;
			
			public const int dustbin = 2131165744;
			
			public const int dustman = 2131165745;
			
			public const int eagle = 2131165746;
			
			public const int ear = 2131165747;
			
			public const int earache = 2131165748;
			
			public const int earlobe = 2131165749;
			
			public const int earmuffs = 2131165750;
			
			public const int earthquake = 2131165751;
			
			public const int eat = 2131165752;
			
			public const int eau_de_toilette = 2131165753;
			
			public const int eggbeater = 2131165754;
			
			public const int eggplants = 2131165755;
			
			public const int eggs = 2131165756;
			
			public const int electric_can_opener = 2131165757;
			
			public const int electric_kettle = 2131165758;
			
			public const int electronics_shop = 2131165759;
			
			public const int elephant = 2131165760;
			
			public const int elevator = 2131165761;
			
			public const int emergency_exit = 2131165762;
			
			public const int empty_set = 2131165763;
			
			public const int engineer = 2131165764;
			
			public const int equality = 2131165765;
			
			public const int esophagus = 2131165766;
			
			public const int evening_gown = 2131165767;
			
			public const int excess_baggage = 2131165768;
			
			public const int exit = 2131165769;
			
			public const int explosion = 2131165770;
			
			public const int explosive = 2131165771;
			
			public const int eye = 2131165772;
			
			public const int eye_glasses = 2131165773;
			
			public const int eyebrow = 2131165774;
			
			public const int eyedrops = 2131165775;
			
			public const int eyelashes = 2131165776;
			
			public const int eyelid = 2131165777;
			
			public const int eyeliner = 2131165778;
			
			public const int face = 2131165779;
			
			public const int factorial = 2131165780;
			
			public const int factory_worker = 2131165781;
			
			public const int fall = 2131165782;
			
			public const int fan = 2131165783;
			
			public const int fare = 2131165784;
			
			public const int fare_card = 2131165785;
			
			public const int farmer = 2131165786;
			
			public const int faucet = 2131165787;
			
			public const int feed = 2131165788;
			
			public const int felt_tip_pens = 2131165789;
			
			public const int fence = 2131165790;
			
			public const int fencing = 2131165791;
			
			public const int ferry = 2131165792;
			
			public const int fever = 2131165793;
			
			public const int fibonacci_sequence = 2131165794;
			
			public const int field = 2131165795;
			
			public const int fight = 2131165796;
			
			public const int figure_skating = 2131165797;
			
			public const int filet_of_sole = 2131165798;
			
			public const int finish = 2131165799;
			
			public const int fire = 2131165800;
			
			public const int fireman = 2131165801;
			
			public const int fireplace = 2131165802;
			
			public const int first_aid_room = 2131165803;
			
			public const int first_class = 2131165804;
			
			public const int fish = 2131165805;
			
			public const int fish_shop = 2131165806;
			
			public const int fisherman = 2131165807;
			
			public const int flag = 2131165808;
			
			public const int flash_card = 2131165809;
			
			public const int flea_market = 2131165810;
			
			public const int flood = 2131165811;
			
			public const int floor_lamp = 2131165812;
			
			public const int floppy_disk = 2131165813;
			
			public const int florist = 2131165814;
			
			public const int flour = 2131165815;
			
			public const int flower_shop = 2131165816;
			
			public const int flowers = 2131165817;
			
			public const int flute = 2131165818;
			
			public const int fly = 2131165819;
			
			public const int fly_action = 2131165820;
			
			public const int flying_disc = 2131165821;
			
			public const int fog = 2131165822;
			
			public const int folder = 2131165823;
			
			public const int follow = 2131165824;
			
			public const int food = 2131165825;
			
			public const int food_processor = 2131165826;
			
			public const int foot = 2131165827;
			
			public const int football_helmet = 2131165828;
			
			public const int forehead = 2131165829;
			
			public const int forest = 2131165830;
			
			public const int fork = 2131165831;
			
			public const int formula = 2131165832;
			
			public const int fox = 2131165833;
			
			public const int freezer = 2131165834;
			
			public const int french_horn = 2131165835;
			
			public const int frozen_foods = 2131165836;
			
			public const int fruits = 2131165837;
			
			public const int frying_pan = 2131165838;
			
			public const int full_slip = 2131165839;
			
			public const int furniture_shop = 2131165840;
			
			public const int gallbladder = 2131165841;
			
			public const int garbage_disposal = 2131165842;
			
			public const int gardener = 2131165843;
			
			public const int garlic = 2131165844;
			
			public const int garlic_press = 2131165845;
			
			public const int garter_snake = 2131165846;
			
			public const int gas_welding = 2131165847;
			
			public const int gasoline = 2131165848;
			
			public const int gate = 2131165849;
			
			public const int gate_constraction = 2131165850;
			
			public const int gift_shop = 2131165851;
			
			public const int giraffe = 2131165852;
			
			public const int girder = 2131165853;
			
			public const int give = 2131165854;
			
			public const int gizzards = 2131165855;
			
			public const int glacier = 2131165856;
			
			public const int glass = 2131165857;
			
			public const int globe = 2131165858;
			
			public const int glove = 2131165859;
			
			public const int gloves = 2131165860;
			
			public const int glue = 2131165861;
			
			public const int go = 2131165862;
			
			public const int goat = 2131165863;
			
			public const int gold = 2131165864;
			
			public const int goldfish = 2131165865;
			
			public const int golf = 2131165866;
			
			public const int golf_club = 2131165867;
			
			public const int goose = 2131165868;
			
			public const int gopher = 2131165869;
			
			public const int gorilla = 2131165870;
			
			public const int grand_piano = 2131165871;
			
			public const int grapefruit = 2131165872;
			
			public const int grapes = 2131165873;
			
			public const int graph = 2131165874;
			
			public const int grass = 2131165875;
			
			public const int grasshopper = 2131165876;
			
			public const int grater = 2131165877;
			
			public const int gray = 2131165878;
			
			public const int greater_than = 2131165879;
			
			public const int green = 2131165880;
			
			public const int grenade = 2131165881;
			
			public const int ground_beef = 2131165882;
			
			public const int grow = 2131165883;
			
			public const int guinea_pig = 2131165884;
			
			public const int guitar = 2131165885;
			
			public const int gum = 2131165886;
			
			public const int gun_shop = 2131165887;
			
			public const int gym = 2131165888;
			
			public const int gymnastics = 2131165889;
			
			public const int gypsum = 2131165890;
			
			public const int gypsum_plasterboard = 2131165891;
			
			public const int hail = 2131165892;
			
			public const int hair = 2131165893;
			
			public const int hair_dryer = 2131165894;
			
			public const int hairbrush = 2131165895;
			
			public const int hairdresser = 2131165896;
			
			public const int half = 2131165897;
			
			public const int halibut = 2131165898;
			
			public const int halogen_bulb = 2131165899;
			
			public const int ham = 2131165900;
			
			public const int hamburger = 2131165901;
			
			public const int hammer = 2131165902;
			
			public const int hamper = 2131165903;
			
			public const int hand = 2131165904;
			
			public const int hand_towel = 2131165905;
			
			public const int handbags = 2131165906;
			
			public const int handkerchief = 2131165907;
			
			public const int hard_disk_drive = 2131165908;
			
			public const int harmonica = 2131165909;
			
			public const int harp = 2131165910;
			
			public const int hat = 2131165911;
			
			public const int head = 2131165912;
			
			public const int headache = 2131165913;
			
			public const int headphones = 2131165914;
			
			public const int hearing_aid = 2131165915;
			
			public const int heart = 2131165916;
			
			public const int heart_disease = 2131165917;
			
			public const int heart_math = 2131165918;
			
			public const int heater = 2131165919;
			
			public const int heating_pad = 2131165920;
			
			public const int heel = 2131165921;
			
			public const int height = 2131165922;
			
			public const int helicopter = 2131165923;
			
			public const int helmet = 2131165924;
			
			public const int help = 2131165925;
			
			public const int hen = 2131165926;
			
			public const int heptagon = 2131165927;
			
			public const int hexagon = 2131165928;
			
			public const int hide = 2131165929;
			
			public const int high_heel = 2131165930;
			
			public const int hill = 2131165931;
			
			public const int hinge = 2131165932;
			
			public const int hip = 2131165933;
			
			public const int hippopotamus = 2131165934;
			
			public const int hockey_stick = 2131165935;
			
			public const int hole = 2131165936;
			
			public const int hollow = 2131165937;
			
			public const int hoof = 2131165938;
			
			public const int horn = 2131165939;
			
			public const int horse = 2131165940;
			
			public const int horse_racing = 2131165941;
			
			public const int hospital = 2131165942;
			
			public const int hot_dog = 2131165943;
			
			public const int hot_water = 2131165944;
			
			public const int house = 2131165945;
			
			public const int hug = 2131165946;
			
			public const int hummingbird = 2131165947;
			
			public const int hump = 2131165948;
			
			public const int hurricane = 2131165949;
			
			public const int hyena = 2131165950;
			
			public const int hyperbola = 2131165951;
			
			public const int hypermarket = 2131165952;
			
			public const int ic_mtrl_checked_circle = 2131165953;
			
			public const int ic_mtrl_chip_checked_black = 2131165954;
			
			public const int ic_mtrl_chip_checked_circle = 2131165955;
			
			public const int ic_mtrl_chip_close_circle = 2131165956;
			
			public const int ice = 2131165957;
			
			public const int ice_cream = 2131165958;
			
			public const int ice_hockey = 2131165959;
			
			public const int ice_machine = 2131165960;
			
			public const int ice_pack = 2131165961;
			
			public const int ice_skates = 2131165962;
			
			public const int ice_skating = 2131165963;
			
			public const int incombustible = 2131165964;
			
			public const int index_finger = 2131165965;
			
			public const int indigo = 2131165966;
			
			public const int individual_sports = 2131165967;
			
			public const int indoor_pool = 2131165968;
			
			public const int inequation = 2131165969;
			
			public const int infinity = 2131165970;
			
			public const int injection = 2131165971;
			
			public const int inline_skates = 2131165972;
			
			public const int inline_skating = 2131165973;
			
			public const int insect_bite = 2131165974;
			
			public const int instant_coffee = 2131165975;
			
			public const int instep = 2131165976;
			
			public const int insulation = 2131165977;
			
			public const int integral = 2131165978;
			
			public const int interceptor_fighter = 2131165979;
			
			public const int intersection = 2131165980;
			
			public const int intestinal_parasites = 2131165981;
			
			public const int intestines = 2131165982;
			
			public const int iris = 2131165983;
			
			public const int iron = 2131165984;
			
			public const int island = 2131165985;
			
			public const int jacket = 2131165986;
			
			public const int jam = 2131165987;
			
			public const int jaw = 2131165988;
			
			public const int jeans = 2131165989;
			
			public const int jet_lagged = 2131165990;
			
			public const int jewelry = 2131165991;
			
			public const int jewelry_shop = 2131165992;
			
			public const int journalist = 2131165993;
			
			public const int joystick = 2131165994;
			
			public const int judge = 2131165995;
			
			public const int juice = 2131165996;
			
			public const int juicer = 2131165997;
			
			public const int jump = 2131165998;
			
			public const int jumper = 2131165999;
			
			public const int jumpsuit = 2131166000;
			
			public const int jungle = 2131166001;
			
			public const int kangaroo = 2131166002;
			
			public const int ketchup_sauce = 2131166003;
			
			public const int key = 2131166004;
			
			public const int key_chain = 2131166005;
			
			public const int key_cutting = 2131166006;
			
			public const int keyboard = 2131166007;
			
			public const int kidney = 2131166008;
			
			public const int king_size_bed = 2131166009;
			
			public const int kiss = 2131166010;
			
			public const int kitchen_combiner = 2131166011;
			
			public const int kitchen_sink = 2131166012;
			
			public const int kitchen_table = 2131166013;
			
			public const int kitchen_timer = 2131166014;
			
			public const int kitten = 2131166015;
			
			public const int kneesocks = 2131166016;
			
			public const int knife = 2131166017;
			
			public const int knit = 2131166018;
			
			public const int knuckle = 2131166019;
			
			public const int koala = 2131166020;
			
			public const int laboratory = 2131166021;
			
			public const int lacquer = 2131166022;
			
			public const int ladder = 2131166023;
			
			public const int ladle = 2131166024;
			
			public const int ladybug = 2131166025;
			
			public const int lake = 2131166026;
			
			public const int lamb = 2131166027;
			
			public const int laminate = 2131166028;
			
			public const int land = 2131166029;
			
			public const int laptop = 2131166030;
			
			public const int laugh = 2131166031;
			
			public const int lawyer = 2131166032;
			
			public const int learn = 2131166033;
			
			public const int leather_jacket = 2131166034;
			
			public const int leaves = 2131166035;
			
			public const int leg = 2131166036;
			
			public const int leggings = 2131166037;
			
			public const int lemon = 2131166038;
			
			public const int leopard = 2131166039;
			
			public const int leotard = 2131166040;
			
			public const int less_than = 2131166041;
			
			public const int librarian = 2131166042;
			
			public const int library = 2131166043;
			
			public const int lid = 2131166044;
			
			public const int life_vest = 2131166045;
			
			public const int lifeguard = 2131166046;
			
			public const int light_fixture = 2131166047;
			
			public const int lightbulb = 2131166048;
			
			public const int lighter = 2131166049;
			
			public const int lightning = 2131166050;
			
			public const int lime = 2131166051;
			
			public const int linen = 2131166052;
			
			public const int linoleum = 2131166053;
			
			public const int lion = 2131166054;
			
			public const int lips = 2131166055;
			
			public const int liquor_store = 2131166056;
			
			public const int listen = 2131166057;
			
			public const int little_finger = 2131166058;
			
			public const int liver = 2131166059;
			
			public const int liver_body = 2131166060;
			
			public const int lizard = 2131166061;
			
			public const int llama = 2131166062;
			
			public const int loafers = 2131166063;
			
			public const int lobby = 2131166064;
			
			public const int lobster = 2131166065;
			
			public const int locket = 2131166066;
			
			public const int long_underwear = 2131166067;
			
			public const int lorry = 2131166068;
			
			public const int lose = 2131166069;
			
			public const int luggage = 2131166070;
			
			public const int luggage_carrier = 2131166071;
			
			public const int lumber = 2131166072;
			
			public const int lung = 2131166073;
			
			public const int lute = 2131166074;
			
			public const int machine_gun = 2131166075;
			
			public const int maid = 2131166076;
			
			public const int mallet = 2131166077;
			
			public const int mandolin = 2131166078;
			
			public const int mane = 2131166079;
			
			public const int mango = 2131166080;
			
			public const int mantel = 2131166081;
			
			public const int map = 2131166082;
			
			public const int maracas = 2131166083;
			
			public const int march = 2131166084;
			
			public const int margarine = 2131166085;
			
			public const int marimba = 2131166086;
			
			public const int mark = 2131166087;
			
			public const int market = 2131166088;
			
			public const int marshal = 2131166089;
			
			public const int martial_arts = 2131166090;
			
			public const int material = 2131166091;
			
			public const int material_ic_calendar_black_24dp = 2131166092;
			
			public const int material_ic_clear_black_24dp = 2131166093;
			
			public const int material_ic_edit_black_24dp = 2131166094;
			
			public const int material_ic_keyboard_arrow_left_black_24dp = 2131166095;
			
			public const int material_ic_keyboard_arrow_right_black_24dp = 2131166096;
			
			public const int material_ic_menu_arrow_down_black_24dp = 2131166097;
			
			public const int material_ic_menu_arrow_up_black_24dp = 2131166098;
			
			public const int maternity_dress = 2131166099;
			
			public const int measles = 2131166100;
			
			public const int meat = 2131166101;
			
			public const int meat_grinder = 2131166102;
			
			public const int mechanic = 2131166103;
			
			public const int medal = 2131166104;
			
			public const int medicine_cabinet = 2131166105;
			
			public const int meet = 2131166106;
			
			public const int melon = 2131166107;
			
			public const int menu = 2131166108;
			
			public const int meter = 2131166109;
			
			public const int microwave_oven = 2131166110;
			
			public const int middle_finger = 2131166111;
			
			public const int military_base = 2131166112;
			
			public const int milk = 2131166113;
			
			public const int mini_blinds = 2131166114;
			
			public const int mirror = 2131166115;
			
			public const int missile = 2131166116;
			
			public const int mittens = 2131166117;
			
			public const int mobile_phone = 2131166118;
			
			public const int model = 2131166119;
			
			public const int modem = 2131166120;
			
			public const int mold = 2131166121;
			
			public const int monitor_screen = 2131166122;
			
			public const int monkey = 2131166123;
			
			public const int moon = 2131166124;
			
			public const int moose = 2131166125;
			
			public const int mortar = 2131166126;
			
			public const int mosaic = 2131166127;
			
			public const int mosquito = 2131166128;
			
			public const int moth = 2131166129;
			
			public const int motherboard = 2131166130;
			
			public const int motorcycle = 2131166131;
			
			public const int mountains = 2131166132;
			
			public const int mouse = 2131166133;
			
			public const int mouth = 2131166134;
			
			public const int movie_theater = 2131166135;
			
			public const int mtrl_dialog_background = 2131166136;
			
			public const int mtrl_dropdown_arrow = 2131166137;
			
			public const int mtrl_ic_arrow_drop_down = 2131166138;
			
			public const int mtrl_ic_arrow_drop_up = 2131166139;
			
			public const int mtrl_ic_cancel = 2131166140;
			
			public const int mtrl_ic_error = 2131166141;
			
			public const int mtrl_popupmenu_background = 2131166142;
			
			public const int mtrl_popupmenu_background_dark = 2131166143;
			
			public const int mtrl_tabs_default_indicator = 2131166144;
			
			public const int mudslide = 2131166145;
			
			public const int mug = 2131166146;
			
			public const int multiplication = 2131166147;
			
			public const int mumps = 2131166148;
			
			public const int muscle = 2131166149;
			
			public const int mushrooms = 2131166150;
			
			public const int music_player = 2131166151;
			
			public const int mussels = 2131166152;
			
			public const int mustache = 2131166153;
			
			public const int napkin = 2131166154;
			
			public const int nasal_spray = 2131166155;
			
			public const int nausea = 2131166156;
			
			public const int navigation_empty_icon = 2131166157;
			
			public const int navy = 2131166158;
			
			public const int necklaces = 2131166159;
			
			public const int needle = 2131166160;
			
			public const int newsreader = 2131166161;
			
			public const int newsstand = 2131166162;
			
			public const int nightgown = 2131166163;
			
			public const int nonagon = 2131166164;
			
			public const int nose = 2131166165;
			
			public const int nostril = 2131166166;
			
			public const int notebook = 2131166167;
			
			public const int notification_action_background = 2131166168;
			
			public const int notification_bg = 2131166169;
			
			public const int notification_bg_low = 2131166170;
			
			public const int notification_bg_low_normal = 2131166171;
			
			public const int notification_bg_low_pressed = 2131166172;
			
			public const int notification_bg_normal = 2131166173;
			
			public const int notification_bg_normal_pressed = 2131166174;
			
			public const int notification_icon_background = 2131166175;
			
			public const int notification_template_icon_bg = 2131166176;
			
			public const int notification_template_icon_low_bg = 2131166177;
			
			public const int notification_tile_bg = 2131166178;
			
			public const int notify_panel_notification_icon_bg = 2131166179;
			
			public const int nurse = 2131166180;
			
			public const int nut = 2131166181;
			
			public const int nuts = 2131166182;
			
			public const int oath = 2131166183;
			
			public const int oboe = 2131166184;
			
			public const int ocean_sea = 2131166185;
			
			public const int octagon = 2131166186;
			
			public const int office = 2131166187;
			
			public const int oil = 2131166188;
			
			public const int ointment = 2131166189;
			
			public const int olive = 2131166190;
			
			public const int onions = 2131166191;
			
			public const int open = 2131166192;
			
			public const int opossum = 2131166193;
			
			public const int optician = 2131166194;
			
			public const int optician_store = 2131166195;
			
			public const int optometrist = 2131166196;
			
			public const int orange = 2131166197;
			
			public const int orange_color = 2131166198;
			
			public const int orangutan = 2131166199;
			
			public const int orchid = 2131166200;
			
			public const int organ = 2131166201;
			
			public const int orthopedist = 2131166202;
			
			public const int otter = 2131166203;
			
			public const int oval = 2131166204;
			
			public const int oven = 2131166205;
			
			public const int overcoat = 2131166206;
			
			public const int overhead_compartment = 2131166207;
			
			public const int oversized_baggage = 2131166208;
			
			public const int oxfords = 2131166209;
			
			public const int oxygen_mask = 2131166210;
			
			public const int oysters = 2131166211;
			
			public const int pain = 2131166212;
			
			public const int pain_reliever = 2131166213;
			
			public const int paint = 2131166214;
			
			public const int painter = 2131166215;
			
			public const int painting = 2131166216;
			
			public const int paints = 2131166217;
			
			public const int pair_of_compasses = 2131166218;
			
			public const int pajamas = 2131166219;
			
			public const int palm = 2131166220;
			
			public const int palm_tree = 2131166221;
			
			public const int pancreas = 2131166222;
			
			public const int panda = 2131166223;
			
			public const int panther = 2131166224;
			
			public const int pants = 2131166225;
			
			public const int pantyhose = 2131166226;
			
			public const int papaya = 2131166227;
			
			public const int paper = 2131166228;
			
			public const int paper_towels = 2131166229;
			
			public const int parachute = 2131166230;
			
			public const int parallelogram = 2131166232;
			
			public const int parallel_lines = 2131166231;
			
			public const int paratroopers = 2131166233;
			
			public const int parentheses = 2131166234;
			
			public const int parka = 2131166235;
			
			public const int parrot = 2131166236;
			
			public const int parsley = 2131166237;
			
			public const int part = 2131166238;
			
			public const int passenger = 2131166239;
			
			public const int passport = 2131166240;
			
			public const int patch = 2131166241;
			
			public const int pavement = 2131166242;
			
			public const int paw = 2131166243;
			
			public const int pay = 2131166244;
			
			public const int peaches = 2131166245;
			
			public const int peacock = 2131166246;
			
			public const int pear = 2131166247;
			
			public const int peas = 2131166248;
			
			public const int pen = 2131166249;
			
			public const int pencil = 2131166250;
			
			public const int pencil_sharpener = 2131166251;
			
			public const int pencilbox = 2131166252;
			
			public const int penguin = 2131166253;
			
			public const int pentagon = 2131166254;
			
			public const int percent = 2131166255;
			
			public const int perfume_shop = 2131166256;
			
			public const int perpendicular = 2131166257;
			
			public const int peru = 2131166258;
			
			public const int pet_food = 2131166259;
			
			public const int pet_shop = 2131166260;
			
			public const int petrol_station = 2131166261;
			
			public const int pharmacist = 2131166262;
			
			public const int pharmacy = 2131166263;
			
			public const int photographer = 2131166264;
			
			public const int physical_therapist = 2131166265;
			
			public const int pi_constant = 2131166266;
			
			public const int piano = 2131166267;
			
			public const int piccolo = 2131166268;
			
			public const int pie_pan = 2131166269;
			
			public const int piece_of_chalk = 2131166270;
			
			public const int pierced_earrings = 2131166271;
			
			public const int pig = 2131166272;
			
			public const int pigeon = 2131166273;
			
			public const int pill = 2131166274;
			
			public const int pillar = 2131166275;
			
			public const int pilot = 2131166276;
			
			public const int pin = 2131166277;
			
			public const int pine = 2131166278;
			
			public const int pineapple = 2131166279;
			
			public const int pink = 2131166280;
			
			public const int pistol = 2131166281;
			
			public const int pizza = 2131166282;
			
			public const int plain = 2131166283;
			
			public const int plan = 2131166284;
			
			public const int plank = 2131166285;
			
			public const int plant = 2131166286;
			
			public const int plastic_container = 2131166287;
			
			public const int plastic_panel = 2131166288;
			
			public const int plate = 2131166289;
			
			public const int platform = 2131166290;
			
			public const int platter = 2131166291;
			
			public const int platypus = 2131166292;
			
			public const int play = 2131166293;
			
			public const int player = 2131166294;
			
			public const int playground = 2131166295;
			
			public const int plum = 2131166296;
			
			public const int plumber = 2131166297;
			
			public const int plus_minus = 2131166298;
			
			public const int point = 2131166299;
			
			public const int police = 2131166300;
			
			public const int policeman = 2131166301;
			
			public const int politician = 2131166302;
			
			public const int poncho = 2131166303;
			
			public const int porch = 2131166304;
			
			public const int porcupine = 2131166305;
			
			public const int pork = 2131166306;
			
			public const int porpoise = 2131166307;
			
			public const int port = 2131166308;
			
			public const int post_office = 2131166309;
			
			public const int postman = 2131166310;
			
			public const int pot_holders = 2131166311;
			
			public const int potato_chips = 2131166312;
			
			public const int potatoes = 2131166313;
			
			public const int pouch = 2131166314;
			
			public const int power_switch = 2131166315;
			
			public const int prairie_dog = 2131166316;
			
			public const int primer = 2131166317;
			
			public const int printer = 2131166318;
			
			public const int prison = 2131166319;
			
			public const int prisoner = 2131166320;
			
			public const int prisoner_of_war = 2131166321;
			
			public const int prune = 2131166322;
			
			public const int pull_out_couch = 2131166323;
			
			public const int puma = 2131166324;
			
			public const int pump = 2131166325;
			
			public const int pumps = 2131166326;
			
			public const int pupil = 2131166327;
			
			public const int puppy = 2131166328;
			
			public const int purple = 2131166329;
			
			public const int putty = 2131166330;
			
			public const int pyramid = 2131166331;
			
			public const int quarter = 2131166332;
			
			public const int rabbit = 2131166333;
			
			public const int raccoon = 2131166334;
			
			public const int racquetball = 2131166335;
			
			public const int radiator = 2131166336;
			
			public const int radishes = 2131166337;
			
			public const int radius = 2131166338;
			
			public const int railroad = 2131166339;
			
			public const int rain = 2131166340;
			
			public const int rain_boots = 2131166341;
			
			public const int rainbow = 2131166342;
			
			public const int raincoat = 2131166343;
			
			public const int raisin = 2131166344;
			
			public const int rash = 2131166345;
			
			public const int raspberry = 2131166346;
			
			public const int rat = 2131166347;
			
			public const int rattlesnake = 2131166348;
			
			public const int razor = 2131166349;
			
			public const int read = 2131166350;
			
			public const int real_estate_agent = 2131166351;
			
			public const int reception = 2131166352;
			
			public const int record_shop = 2131166353;
			
			public const int rectangle = 2131166354;
			
			public const int red = 2131166355;
			
			public const int referee = 2131166356;
			
			public const int refreshments = 2131166357;
			
			public const int refrigerator = 2131166358;
			
			public const int reinforced_concrete = 2131166359;
			
			public const int reservation = 2131166360;
			
			public const int restaurant_table = 2131166361;
			
			public const int rhinoceros = 2131166362;
			
			public const int rhombus = 2131166363;
			
			public const int ribs = 2131166364;
			
			public const int rice = 2131166365;
			
			public const int ride = 2131166366;
			
			public const int rifle_scope = 2131166367;
			
			public const int ring = 2131166368;
			
			public const int ring_action = 2131166369;
			
			public const int ring_finger = 2131166370;
			
			public const int river = 2131166371;
			
			public const int rivet = 2131166372;
			
			public const int road = 2131166373;
			
			public const int roadblock = 2131166374;
			
			public const int roast_beef = 2131166375;
			
			public const int roasting = 2131166376;
			
			public const int roasting_pan = 2131166377;
			
			public const int roasting_rack = 2131166378;
			
			public const int rob = 2131166379;
			
			public const int robin = 2131166380;
			
			public const int rock = 2131166381;
			
			public const int rolling_pin = 2131166382;
			
			public const int rolls = 2131166383;
			
			public const int roof = 2131166384;
			
			public const int rooster = 2131166385;
			
			public const int rosin = 2131166386;
			
			public const int route = 2131166387;
			
			public const int row = 2131166388;
			
			public const int royal_blue = 2131166389;
			
			public const int rubber = 2131166390;
			
			public const int rubber_mat = 2131166391;
			
			public const int ruler = 2131166392;
			
			public const int run = 2131166393;
			
			public const int runway = 2131166394;
			
			public const int saber = 2131166395;
			
			public const int sailboarding = 2131166396;
			
			public const int sailboat = 2131166397;
			
			public const int sailing = 2131166398;
			
			public const int salami = 2131166399;
			
			public const int salmon = 2131166400;
			
			public const int salt = 2131166401;
			
			public const int saltshaker = 2131166402;
			
			public const int salute = 2131166403;
			
			public const int sand = 2131166404;
			
			public const int sandals = 2131166405;
			
			public const int sandwich_maker = 2131166406;
			
			public const int saucepan = 2131166407;
			
			public const int sauna = 2131166408;
			
			public const int sausage = 2131166409;
			
			public const int saw = 2131166410;
			
			public const int saxophone = 2131166411;
			
			public const int say = 2131166412;
			
			public const int scaffold = 2131166413;
			
			public const int scale = 2131166414;
			
			public const int scallions = 2131166415;
			
			public const int scallops = 2131166416;
			
			public const int scanner = 2131166417;
			
			public const int scarf = 2131166418;
			
			public const int schedule = 2131166419;
			
			public const int school_hall = 2131166420;
			
			public const int school_uniform = 2131166421;
			
			public const int schoolbag = 2131166422;
			
			public const int scientist = 2131166423;
			
			public const int scissors = 2131166424;
			
			public const int scooter = 2131166425;
			
			public const int score = 2131166426;
			
			public const int scorpion = 2131166427;
			
			public const int screwdriver = 2131166428;
			
			public const int scuba_diving = 2131166429;
			
			public const int sea_lion = 2131166430;
			
			public const int seal = 2131166431;
			
			public const int seatbelt = 2131166432;
			
			public const int secretary = 2131166433;
			
			public const int section = 2131166434;
			
			public const int seek = 2131166435;
			
			public const int service_station = 2131166436;
			
			public const int set_of_dishes = 2131166437;
			
			public const int sew = 2131166438;
			
			public const int shake = 2131166439;
			
			public const int shaving_gel = 2131166440;
			
			public const int sheep = 2131166441;
			
			public const int shelf = 2131166442;
			
			public const int shell = 2131166443;
			
			public const int shin_guards = 2131166444;
			
			public const int shine = 2131166445;
			
			public const int ship = 2131166446;
			
			public const int shirt = 2131166447;
			
			public const int shoe_shop = 2131166448;
			
			public const int shoelace = 2131166449;
			
			public const int shoes = 2131166450;
			
			public const int shoot = 2131166451;
			
			public const int shop_assistant = 2131166452;
			
			public const int shorts = 2131166453;
			
			public const int shot = 2131166454;
			
			public const int shoulder_pads = 2131166455;
			
			public const int shoulder_straps = 2131166456;
			
			public const int shovel = 2131166457;
			
			public const int showerhead = 2131166458;
			
			public const int shrimp = 2131166459;
			
			public const int shugar_bowl = 2131166460;
			
			public const int sideburn = 2131166461;
			
			public const int sienna = 2131166462;
			
			public const int silver = 2131166463;
			
			public const int sing = 2131166464;
			
			public const int single_bed = 2131166465;
			
			public const int sink = 2131166466;
			
			public const int sit = 2131166467;
			
			public const int skateboarding = 2131166468;
			
			public const int ski_boots = 2131166469;
			
			public const int ski_poles = 2131166470;
			
			public const int skin = 2131166471;
			
			public const int skirt = 2131166472;
			
			public const int skis = 2131166473;
			
			public const int skunk = 2131166474;
			
			public const int sledding = 2131166475;
			
			public const int sledgehammer = 2131166476;
			
			public const int sleep = 2131166477;
			
			public const int slide = 2131166478;
			
			public const int sling = 2131166479;
			
			public const int slippers = 2131166480;
			
			public const int slot = 2131166481;
			
			public const int smell = 2131166482;
			
			public const int smog = 2131166483;
			
			public const int smoke_screen = 2131166484;
			
			public const int smokestack = 2131166485;
			
			public const int snacks = 2131166486;
			
			public const int sneakers = 2131166487;
			
			public const int sneeze = 2131166488;
			
			public const int sniper = 2131166489;
			
			public const int snore = 2131166490;
			
			public const int snorkeling = 2131166491;
			
			public const int snow = 2131166492;
			
			public const int snowboarding = 2131166493;
			
			public const int snowstorm = 2131166494;
			
			public const int soap = 2131166495;
			
			public const int soap_dish = 2131166496;
			
			public const int soccer = 2131166497;
			
			public const int soccer_ball = 2131166498;
			
			public const int socks = 2131166499;
			
			public const int soda = 2131166500;
			
			public const int sofa = 2131166501;
			
			public const int soldering_iron = 2131166502;
			
			public const int soldier = 2131166503;
			
			public const int sole = 2131166504;
			
			public const int sore_throat = 2131166505;
			
			public const int sour_cream = 2131166506;
			
			public const int souvenirs = 2131166507;
			
			public const int spaghetti = 2131166508;
			
			public const int sparrow = 2131166509;
			
			public const int spatula = 2131166510;
			
			public const int spices = 2131166511;
			
			public const int spider = 2131166512;
			
			public const int spinach = 2131166513;
			
			public const int spine = 2131166514;
			
			public const int spoon = 2131166515;
			
			public const int sports_equipment = 2131166516;
			
			public const int sports_shop = 2131166517;
			
			public const int sprain = 2131166518;
			
			public const int sprained_ankle = 2131166519;
			
			public const int square = 2131166520;
			
			public const int square_root = 2131166521;
			
			public const int squash = 2131166522;
			
			public const int squirrel = 2131166523;
			
			public const int stack = 2131166524;
			
			public const int stainer = 2131166525;
			
			public const int stairs = 2131166526;
			
			public const int stand = 2131166527;
			
			public const int stapler = 2131166528;
			
			public const int star = 2131166529;
			
			public const int stars = 2131166530;
			
			public const int station = 2131166531;
			
			public const int stationery_store = 2131166532;
			
			public const int steak = 2131166533;
			
			public const int steamer = 2131166534;
			
			public const int stereo_system = 2131166535;
			
			public const int steward_stewardess = 2131166536;
			
			public const int stewing_beef = 2131166537;
			
			public const int stockings = 2131166538;
			
			public const int stomach = 2131166539;
			
			public const int stomachache = 2131166540;
			
			public const int stopcock = 2131166541;
			
			public const int stopover = 2131166542;
			
			public const int stove = 2131166543;
			
			public const int straight_line = 2131166544;
			
			public const int straw_hat = 2131166545;
			
			public const int strawberry = 2131166546;
			
			public const int street = 2131166547;
			
			public const int string_beans = 2131166548;
			
			public const int submachine_gun = 2131166549;
			
			public const int submarine = 2131166550;
			
			public const int subtraction = 2131166551;
			
			public const int subway = 2131166552;
			
			public const int sugar = 2131166553;
			
			public const int sugar_bowl = 2131166554;
			
			public const int suit = 2131166555;
			
			public const int summation = 2131166556;
			
			public const int sun = 2131166557;
			
			public const int sunburn = 2131166558;
			
			public const int sunglasses = 2131166559;
			
			public const int support = 2131166560;
			
			public const int surface = 2131166561;
			
			public const int surfing = 2131166562;
			
			public const int surge_protector = 2131166563;
			
			public const int surgery = 2131166564;
			
			public const int surveillance = 2131166565;
			
			public const int suspenders = 2131166566;
			
			public const int sweater = 2131166567;
			
			public const int sweet_peppers = 2131166568;
			
			public const int swimming = 2131166569;
			
			public const int swimming_trunks = 2131166570;
			
			public const int swimsuit = 2131166571;
			
			public const int swollen_finger = 2131166572;
			
			public const int synthesizer = 2131166573;
			
			public const int t_shirt = 2131166574;
			
			public const int table = 2131166575;
			
			public const int table_tennis = 2131166576;
			
			public const int tablecloth = 2131166577;
			
			public const int tablet_computer = 2131166578;
			
			public const int tail = 2131166579;
			
			public const int tailor = 2131166580;
			
			public const int take_off = 2131166581;
			
			public const int talk = 2131166582;
			
			public const int tambourine = 2131166583;
			
			public const int tan = 2131166584;
			
			public const int tangent = 2131166585;
			
			public const int tangerine = 2131166586;
			
			public const int tank = 2131166587;
			
			public const int target = 2131166588;
			
			public const int taxi_cab = 2131166589;
			
			public const int taxi_driver = 2131166590;
			
			public const int taxi_stand = 2131166591;
			
			public const int tea = 2131166592;
			
			public const int tea_shop = 2131166593;
			
			public const int teacher = 2131166594;
			
			public const int teakettle = 2131166595;
			
			public const int teal = 2131166596;
			
			public const int team = 2131166597;
			
			public const int teapot = 2131166598;
			
			public const int teeth = 2131166599;
			
			public const int temple = 2131166600;
			
			public const int tennis = 2131166601;
			
			public const int tennis_racket = 2131166602;
			
			public const int tent = 2131166603;
			
			public const int test = 2131166604;
			
			public const int test_custom_background = 2131166605;
			
			public const int textbook = 2131166606;
			
			public const int theta = 2131166608;
			
			public const int thermometer = 2131166607;
			
			public const int thighs = 2131166609;
			
			public const int think = 2131166610;
			
			public const int thread = 2131166611;
			
			public const int thrift_shop = 2131166612;
			
			public const int throat = 2131166613;
			
			public const int throat_lozenges = 2131166614;
			
			public const int throw_action = 2131166615;
			
			public const int throw_pillow = 2131166616;
			
			public const int thumb = 2131166617;
			
			public const int thunderstorm = 2131166618;
			
			public const int thyroid_gland = 2131166619;
			
			public const int tick = 2131166620;
			
			public const int ticket = 2131166621;
			
			public const int tie = 2131166622;
			
			public const int tiger = 2131166623;
			
			public const int tilde = 2131166624;
			
			public const int tile = 2131166625;
			
			public const int tilt = 2131166626;
			
			public const int time = 2131166627;
			
			public const int timetable = 2131166628;
			
			public const int tip = 2131166629;
			
			public const int toast = 2131166630;
			
			public const int toaster = 2131166631;
			
			public const int toaster_oven = 2131166632;
			
			public const int tobacconist_store = 2131166633;
			
			public const int toe = 2131166634;
			
			public const int toilet = 2131166635;
			
			public const int toilet_bowl = 2131166636;
			
			public const int toilet_brush = 2131166637;
			
			public const int toilet_paper = 2131166638;
			
			public const int token = 2131166639;
			
			public const int tomato = 2131166640;
			
			public const int tongs = 2131166641;
			
			public const int tongue = 2131166642;
			
			public const int tool = 2131166643;
			
			public const int tooltip_frame_dark = 2131166644;
			
			public const int tooltip_frame_light = 2131166645;
			
			public const int toothache = 2131166646;
			
			public const int toothbrush = 2131166647;
			
			public const int toothbrush_holder = 2131166648;
			
			public const int toothpaste = 2131166649;
			
			public const int tornado = 2131166650;
			
			public const int torpedo = 2131166651;
			
			public const int touch = 2131166652;
			
			public const int towel_rack = 2131166653;
			
			public const int towels = 2131166654;
			
			public const int toy_shop = 2131166655;
			
			public const int track = 2131166656;
			
			public const int track_and_field = 2131166657;
			
			public const int trackball = 2131166658;
			
			public const int traffic_light = 2131166659;
			
			public const int traffic_warden = 2131166660;
			
			public const int trailer = 2131166661;
			
			public const int train = 2131166662;
			
			public const int tram = 2131166663;
			
			public const int transfer = 2131166664;
			
			public const int translator = 2131166665;
			
			public const int travel_agent = 2131166666;
			
			public const int tray = 2131166667;
			
			public const int tray_table = 2131166668;
			
			public const int tree = 2131166669;
			
			public const int trench = 2131166670;
			
			public const int trench_coat = 2131166671;
			
			public const int triangle = 2131166672;
			
			public const int triangle_music = 2131166673;
			
			public const int tripe = 2131166674;
			
			public const int trombone = 2131166675;
			
			public const int trout = 2131166676;
			
			public const int trowel = 2131166677;
			
			public const int truck = 2131166678;
			
			public const int trumpet = 2131166679;
			
			public const int trunk = 2131166680;
			
			public const int tuba = 2131166681;
			
			public const int tuna = 2131166682;
			
			public const int tunic = 2131166683;
			
			public const int turbulence = 2131166684;
			
			public const int turkey = 2131166685;
			
			public const int turn_off = 2131166686;
			
			public const int turn_on = 2131166687;
			
			public const int turnips = 2131166688;
			
			public const int turquoise = 2131166689;
			
			public const int turtle = 2131166690;
			
			public const int tusk = 2131166691;
			
			public const int tuxedo = 2131166692;
			
			public const int tv = 2131166693;
			
			public const int tweezers = 2131166694;
			
			public const int umbrella = 2131166695;
			
			public const int undershirt = 2131166696;
			
			public const int uniform = 2131166697;
			
			public const int union = 2131166698;
			
			public const int vacuum_cleaner = 2131166699;
			
			public const int valet = 2131166700;
			
			public const int valve = 2131166701;
			
			public const int van = 2131166702;
			
			public const int vase = 2131166703;
			
			public const int vata = 2131166704;
			
			public const int vegetable_peeler = 2131166705;
			
			public const int vegetable_shop = 2131166706;
			
			public const int vegetables = 2131166707;
			
			public const int vein = 2131166708;
			
			public const int vending_machine = 2131166709;
			
			public const int veranda = 2131166710;
			
			public const int vest = 2131166711;
			
			public const int veterinary_doctor = 2131166712;
			
			public const int vibraphone = 2131166713;
			
			public const int victory = 2131166714;
			
			public const int video_camera = 2131166715;
			
			public const int viola = 2131166716;
			
			public const int violet = 2131166717;
			
			public const int violin = 2131166718;
			
			public const int visa = 2131166719;
			
			public const int visit = 2131166720;
			
			public const int vitamins = 2131166721;
			
			public const int volcanic_eruption = 2131166722;
			
			public const int volleyball = 2131166723;
			
			public const int vote = 2131166724;
			
			public const int wait = 2131166726;
			
			public const int waist = 2131166725;
			
			public const int waiter_waitress = 2131166727;
			
			public const int walk = 2131166728;
			
			public const int walkie_talkie = 2131166729;
			
			public const int wall = 2131166730;
			
			public const int wallet = 2131166731;
			
			public const int wallpaper = 2131166732;
			
			public const int walrus = 2131166733;
			
			public const int wardrobe = 2131166734;
			
			public const int warship = 2131166735;
			
			public const int wash = 2131166736;
			
			public const int washing_machine = 2131166737;
			
			public const int wasp = 2131166738;
			
			public const int wastebasket = 2131166739;
			
			public const int watch = 2131166740;
			
			public const int watch_tv = 2131166741;
			
			public const int water = 2131166742;
			
			public const int water_polo = 2131166743;
			
			public const int waterfall = 2131166744;
			
			public const int watermelon = 2131166745;
			
			public const int waterskiing = 2131166746;
			
			public const int weapon = 2131166747;
			
			public const int weightlifting = 2131166748;
			
			public const int weights = 2131166749;
			
			public const int well = 2131166750;
			
			public const int whale = 2131166751;
			
			public const int wheelchair = 2131166752;
			
			public const int whisk = 2131166753;
			
			public const int whiskers = 2131166754;
			
			public const int white = 2131166755;
			
			public const int whole = 2131166756;
			
			public const int width = 2131166757;
			
			public const int win = 2131166758;
			
			public const int wind = 2131166759;
			
			public const int windbreaker = 2131166760;
			
			public const int window = 2131166761;
			
			public const int window_cleaner = 2131166762;
			
			public const int window_seat = 2131166763;
			
			public const int windpipe = 2131166764;
			
			public const int wings = 2131166765;
			
			public const int wolf = 2131166766;
			
			public const int wood = 2131166767;
			
			public const int wooden_spoon = 2131166768;
			
			public const int woodpecker = 2131166769;
			
			public const int work = 2131166770;
			
			public const int workbench = 2131166771;
			
			public const int workbook = 2131166772;
			
			public const int wrap = 2131166773;
			
			public const int wrestling = 2131166774;
			
			public const int wrist_watch = 2131166775;
			
			public const int write = 2131166776;
			
			public const int xylophone = 2131166777;
			
			public const int yawn = 2131166778;
			
			public const int yell = 2131166779;
			
			public const int yellow = 2131166780;
			
			public const int yogurt = 2131166781;
			
			public const int zebra = 2131166782;
			
			public const int zucchini = 2131166783;
		}
	}
}
#pragma warning restore 1591
