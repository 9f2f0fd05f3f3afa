/*
 * Builds a fixed in-memory table of 645 rows of localized place and facility text once, and shares
 * it through the static Instance property. The table is defined three times in parallel: the
 * rowNames string array, the rowIds enumeration and the sequence of Rows.Add calls in the private
 * constructor. Position i in each of the three refers to the same row. Lookups turn a rowIds
 * value, or the text of its name, into that position and index the Rows list directly, so no
 * search takes place. A name that is not a member is logged to the Unity console and yields null
 * rather than an exception.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Google2u{
	/// <summary>
	/// Sealed, and its only instance constructor is private, so the one object built inside
	/// NestedCountries is the only Countries that can exist. Callers reach it through Instance and
	/// then read rows with GetRow or GetGenRow. The three row definitions (rowNames, rowIds and the
	/// Rows.Add sequence) have to be edited together, with each key at the same position in all
	/// three, because every lookup goes straight from an enum value to a list index with no check
	/// that the key matches.
	/// </summary>
	public sealed class Countries : IGoogle2uDB
	{
		/// <summary>
		/// Entry i is the exact name of rowIds member i and the key passed to the i-th Rows.Add
		/// call. For example, rowNames[66] is "usa", rowIds.usa has value 66, and Rows[66] was
		/// built with key "usa". The array is a public, mutable field on the shared instance.
		/// Editing or replacing an entry changes neither the enum nor Rows, so after such an edit
		/// the three definitions no longer line up. When adding a place, put its name here at the
		/// same position it takes in the enum and in the constructor.
		/// </summary>
		public string[] rowNames = {
			"antiguabarbuda",
			"antiguabarbuda_0",
			"antiguabarbuda_UN",
			"bahamas",
			"bahamas_0",
			"bahamas_UN",
			"barbados",
			"barbados_0",
			"barbados_UN",
			"belize",
			"belize_0",
			"belize_UN",
			"canada",
			"canada_0",
			"canada_UN",
			"costarica",
			"costarica_0",
			"costarica_UN",
			"cuba",
			"cuba_0",
			"cuba_UN",
			"dominica",
			"dominica_0",
			"dominica_UN",
			"dominicanrepublic",
			"dominicanrepublic_0",
			"dominicanrepublic_UN",
			"elsalvador",
			"elsalvador_0",
			"elsalvador_UN",
			"grenada",
			"grenada_0",
			"grenada_UN",
			"guatemala",
			"guatemala_0",
			"guatemala_UN",
			"haiti",
			"haiti_0",
			"haiti_UN",
			"honduras",
			"honduras_0",
			"honduras_UN",
			"jamaica",
			"jamaica_0",
			"jamaica_UN",
			"mexico",
			"mexico_0",
			"mexico_UN",
			"nicaragua",
			"nicaragua_0",
			"nicaragua_UN",
			"panama",
			"panama_0",
			"panama_UN",
			"saintkitts",
			"saintkitts_0",
			"saintkitts_UN",
			"saintlucia",
			"saintlucia_0",
			"saintlucia_UN",
			"saintvincent",
			"saintvincent_0",
			"saintvincent_UN",
			"trinidadtobago",
			"trinidadtobago_0",
			"trinidadtobago_UN",
			"usa",
			"usa_0",
			"usa_1",
			"usa_2",
			"usa_3",
			"usa_UN",
			"afghanistan",
			"afghanistan_0",
			"afghanistan_UN",
			"armenia",
			"armenia_0",
			"armenia_UN",
			"azerbaijan",
			"azerbaijan_0",
			"azerbaijan_UN",
			"bahrain",
			"bahrain_0",
			"bahrain_UN",
			"bangladesh",
			"bangladesh_0",
			"bangladesh_UN",
			"bhutan",
			"bhutan_0",
			"bhutan_UN",
			"brunei",
			"brunei_0",
			"brunei_UN",
			"cambodia",
			"cambodia_0",
			"cambodia_UN",
			"china",
			"china_0",
			"china_1",
			"china_2",
			"china_3",
			"china_UN",
			"cyprus",
			"cyprus_0",
			"cyprus_UN",
			"georgia",
			"georgia_0",
			"georgia_UN",
			"india",
			"india_0",
			"india_1",
			"india_UN",
			"indonesia",
			"indonesia_0",
			"indonesia_UN",
			"iran",
			"iran_0",
			"iran_UN",
			"iraq",
			"iraq_0",
			"iraq_UN",
			"israel",
			"israel_0",
			"israel_UN",
			"japan",
			"japan_0",
			"japan_UN",
			"jordan",
			"jordan_0",
			"jordan_UN",
			"kazakhstan",
			"kazakhstan_0",
			"kazakhstan_UN",
			"kuwait",
			"kuwait_0",
			"kuwait_UN",
			"kyrgyzstan",
			"kyrgyzstan_0",
			"kyrgyzstan_UN",
			"laos",
			"laos_0",
			"laos_UN",
			"lebanon",
			"lebanon_0",
			"lebanon_UN",
			"malaysia",
			"malaysia_0",
			"malaysia_UN",
			"maldives",
			"maldives_0",
			"maldives_UN",
			"mongolia",
			"mongolia_0",
			"mongolia_UN",
			"myanmar",
			"myanmar_0",
			"myanmar_UN",
			"nepal",
			"nepal_0",
			"nepal_UN",
			"northkorea",
			"northkorea_0",
			"northkorea_UN",
			"oman",
			"oman_0",
			"oman_UN",
			"pakistan",
			"pakistan_0",
			"pakistan_1",
			"pakistan_UN",
			"palestine",
			"palestine_0",
			"palestine_UN",
			"philippines",
			"philippines_0",
			"philippines_UN",
			"qatar",
			"qatar_0",
			"qatar_UN",
			"russia",
			"russia_0",
			"russia_UN",
			"saudiarabia",
			"saudiarabia_0",
			"saudiarabia_UN",
			"singapore",
			"singapore_0",
			"singapore_UN",
			"southkorea",
			"southkorea_0",
			"southkorea_UN",
			"srilanka",
			"srilanka_0",
			"srilanka_UN",
			"syria",
			"syria_0",
			"syria_UN",
			"taiwan",
			"taiwan_0",
			"taiwan_UN",
			"tajikistan",
			"tajikistan_0",
			"tajikistan_1",
			"tajikistan_UN",
			"thailand",
			"thailand_0",
			"thailand_UN",
			"timorleste",
			"timorleste_0",
			"timorleste_UN",
			"turkey",
			"turkey_0",
			"turkey_UN",
			"turkmenistan",
			"turkmenistan_0",
			"turkmenistan_UN",
			"uzbekistan",
			"uzbekistan_0",
			"uzbekistan_UN",
			"vietnam",
			"vietnam_0",
			"vietnam_UN",
			"yemen",
			"yemen_0",
			"yemen_UN",
			"albania",
			"albania_0",
			"albania_UN",
			"andorra",
			"andorra_0",
			"andorra_UN",
			"austria",
			"austria_0",
			"austria_UN",
			"belarus",
			"belarus_0",
			"belarus_UN",
			"belgium",
			"belgium_0",
			"belgium_UN",
			"bosnia",
			"bosnia_0",
			"bosnia_UN",
			"bulgaria",
			"bulgaria_0",
			"bulgaria_UN",
			"croatia",
			"croatia_0",
			"croatia_UN",
			"czechrepublic",
			"czechrepublic_0",
			"czechrepublic_UN",
			"denmark",
			"denmark_0",
			"denmark_UN",
			"estonia",
			"estonia_0",
			"estonia_UN",
			"finland",
			"finland_0",
			"finland_UN",
			"france",
			"france_0",
			"france_UN",
			"germany",
			"germany_0",
			"germany_UN",
			"greece",
			"greece_0",
			"greece_UN",
			"hungary",
			"hungary_0",
			"hungary_UN",
			"iceland",
			"iceland_0",
			"iceland_UN",
			"ireland",
			"ireland_0",
			"ireland_UN",
			"italy",
			"italy_0",
			"italy_1",
			"italy_UN",
			"kosovo",
			"kosovo_0",
			"kosovo_UN",
			"latvia",
			"latvia_0",
			"latvia_UN",
			"liechtenstein",
			"liechtenstein_0",
			"liechtenstein_UN",
			"lithuania",
			"lithuania_0",
			"lithuania_UN",
			"luxembourg",
			"luxembourg_0",
			"luxembourg_UN",
			"macedonia",
			"macedonia_0",
			"macedonia_UN",
			"malta",
			"malta_0",
			"malta_UN",
			"moldova",
			"moldova_0",
			"moldova_UN",
			"monaco",
			"monaco_0",
			"monaco_UN",
			"montenegro",
			"montenegro_0",
			"montenegro_UN",
			"netherlands",
			"netherlands_0",
			"netherlands_UN",
			"norway",
			"norway_0",
			"norway_1",
			"norway_UN",
			"poland",
			"poland_0",
			"poland_1",
			"poland_UN",
			"portugal",
			"portugal_0",
			"portugal_UN",
			"romania",
			"romania_0",
			"romania_UN",
			"sanmarino",
			"sanmarino_0",
			"sanmarino_UN",
			"serbia",
			"serbia_0",
			"serbia_UN",
			"slovakia",
			"slovakia_0",
			"slovakia_UN",
			"slovenia",
			"slovenia_0",
			"slovenia_UN",
			"spain",
			"spain_0",
			"spain_UN",
			"sweden",
			"sweden_0",
			"sweden_UN",
			"switzerland",
			"switzerland_0",
			"switzerland_UN",
			"ukraine",
			"ukraine_0",
			"ukraine_UN",
			"unitedkingdom",
			"unitedkingdom_0",
			"unitedkingdom_1",
			"unitedkingdom_2",
			"unitedkingdom_UN",
			"vaticancity",
			"vaticancity_0",
			"vaticancity_UN",
			"australia",
			"australia_0",
			"australia_UN",
			"fiji",
			"fiji_0",
			"fiji_UN",
			"kiribati",
			"kiribati_0",
			"kiribati_UN",
			"marshallislands",
			"marshallislands_0",
			"marshallislands_UN",
			"micronesia",
			"micronesia_0",
			"micronesia_UN",
			"nauru",
			"naurau_0",
			"nauru_UN",
			"newzealand",
			"newzealand_0",
			"newzealand_UN",
			"palau",
			"palau_0",
			"palau_UN",
			"papuanewguinea",
			"papuanewguinea_0",
			"papuanewguinea_UN",
			"samoa",
			"samoa_0",
			"samoa_UN",
			"solomonislands",
			"solomonislands_0",
			"solomonislands_UN",
			"tuvalu",
			"tuvalu_0",
			"tuvalu_UN",
			"vanuatu",
			"vanuatu_0",
			"vanuatu_UN",
			"algeria",
			"algeria_0",
			"algeria_UN",
			"angola",
			"angola_0",
			"angola_UN",
			"benin",
			"benin_0",
			"benin_UN",
			"botswana",
			"botswana_0",
			"botswana_UN",
			"burkinafaso",
			"burkinafaso_0",
			"burkinafaso_UN",
			"burundi",
			"burundi_0",
			"burundi_UN",
			"caboverde",
			"caboverde_0",
			"caboverde_UN",
			"cameroon",
			"cameroon_0",
			"cameroon_UN",
			"car",
			"car_0",
			"car_UN",
			"chad",
			"chad_0",
			"chad_UN",
			"comoros",
			"comoros_0",
			"comoros_UN",
			"democraticcongo",
			"democraticcongo_0",
			"democraticcongo_UN",
			"republiccongo",
			"republiccongo_0",
			"republiccongo_UN",
			"coteivoire",
			"coteivoire_0",
			"coteivoire_UN",
			"djibouti",
			"djibouti_0",
			"djibouti_UN",
			"egypt",
			"egypt_0",
			"egypt_UN",
			"equatorialguinea",
			"equatorialguinea_0",
			"equatorialguinea_UN",
			"eritrea",
			"eritrea_0",
			"eritrea_UN",
			"eswatini",
			"eswatini_0",
			"eswatini_UN",
			"ethiopia",
			"ethiopia_0",
			"ethiopia_UN",
			"gabon",
			"gabon_0",
			"gabon_UN",
			"gambia",
			"gambia_0",
			"gambia_UN",
			"ghana",
			"ghana_0",
			"ghana_UN",
			"guinea",
			"guinea_0",
			"guinea_UN",
			"guineabissau",
			"guineabissau_0",
			"guineabissau_UN",
			"kenya",
			"kenya_0",
			"kenya_UN",
			"lesotho",
			"lesotho_0",
			"lesotho_UN",
			"liberia",
			"liberia_0",
			"liberia_UN",
			"libya",
			"libya_0",
			"libya_UN",
			"madagascar",
			"madagascar_0",
			"madagascar_UN",
			"malawi",
			"malawi_0",
			"malawi_UN",
			"mali",
			"mali_0",
			"mali_UN",
			"mauritania",
			"mauritania_0",
			"mauritania_UN",
			"mauritius",
			"mauritius_0",
			"mauritius_UN",
			"morocco",
			"morocco_0",
			"morocco_1",
			"morocco_UN",
			"mozambique",
			"mozambique_0",
			"mozambique_UN",
			"namibia",
			"namibia_0",
			"namibia_UN",
			"niger",
			"niger_0",
			"niger_UN",
			"nigeria",
			"nigeria_0",
			"nigeria_UN",
			"rwanda",
			"rwanda_0",
			"rwanda_UN",
			"saotome",
			"saotome_0",
			"saotome_UN",
			"senegal",
			"senegal_0",
			"senegal_UN",
			"seychelles",
			"seychelles_0",
			"seychelles_UN",
			"sierraleone",
			"sierraleone_0",
			"sierraleone_UN",
			"somalia",
			"somalia_0",
			"somalia_UN",
			"southafrica",
			"southafrica_0",
			"southafrica_UN",
			"southsudan",
			"southsudan_0",
			"southsudan_UN",
			"sudan",
			"sudan_0",
			"sudan_UN",
			"tanzania",
			"tanzania_0",
			"tanzania_UN",
			"togo",
			"togo_0",
			"togo_UN",
			"tunisia",
			"tunisia_0",
			"tunisia_UN",
			"uganda",
			"uganda_0",
			"uganda_UN",
			"zambia",
			"zambia_0",
			"zambia_UN",
			"zimbabwe",
			"zimbabwe_0",
			"zimbabwe_UN",
			"argentina",
			"argentina_0",
			"argentina_UN",
			"bolivia",
			"bolivia_0",
			"bolivia_UN",
			"brazil",
			"brazil_0",
			"brazil_UN",
			"chile",
			"chile_0",
			"chile_UN",
			"colombia",
			"colombia_0",
			"colombia_UN",
			"ecuador",
			"ecuador_0",
			"ecuador_UN",
			"guyana",
			"guyana_0",
			"guyana_UN",
			"guyanafr",
			"guyanafr_0",
			"guyanafr_UN",
			"paraguay",
			"paraguay_0",
			"paraguay_UN",
			"peru",
			"peru_0",
			"peru_UN",
			"suriname",
			"suriname_0",
			"suriname_UN",
			"uruguay",
			"uruguay_0",
			"uruguay_UN",
			"venezuela",
			"venezuela_0",
			"venezuela_UN",
			"antarctica_UN",
			"greenwich",
			"greenwich_0",
			"dronningMaudLand",
			"dronningMaudLand_0",
			"vostok",
			"vostok_0",
			"victoriaLand",
			"victoriaLand_0",
			"terraAdelie",
			"terraAdelie_0",
			"georgeVLand",
			"georgeVLand_0",
			"thwaitesGlacier",
			"thwaitesGlacier_0",
			"lambertRift",
			"lambertRift_0",
			"prydzBay",
			"prydzBay_0",
			"victorialand",
			"victorialand_0",
			"orbitalspace_UN",
			"lowEarthOrbit",
			"lowEarthOrbit_0",
			"lowEarthOrbit_1",
			"lowEarthOrbit_2",
			"mediumEarth",
			"mediumEarth_0",
			"mediumEarth_1",
			"mediumEarth_2",
			"geosynchronous",
			"geosynchronous_0",
			"geosynchronous_1",
			"geosynchronous_2",
			"geostationnaryOrbit",
			"geostationnaryOrbit_0",
			"geostationnaryOrbit_1",
			"geostationnaryOrbit_2",
			"highEarthOrbit",
			"highEarthOrbit_0",
			"highEarthOrbit_1",
			"highEarthOrbit_2",
		};

		/// <summary>
		/// Members take implicit values that start at 0 and rise by 1 in declaration order, which
		/// is what makes (int)member a valid index into Rows. antiguabarbuda is 0 and
		/// highEarthOrbit_2 is 644. Inserting a member in the middle renumbers every member after
		/// it, so any integer form of a later member stored outside this class would then point at
		/// a different row. Member names are case-sensitive, which lets near-duplicates such as
		/// victoriaLand and victorialand exist side by side.
		/// </summary>
		public enum rowIds
		{
			/// <summary>
			/// First member, value 0, paired with rowNames[0] and with the first Rows.Add call,
			/// whose key is also "antiguabarbuda". Country entries in this enum follow one pattern.
			/// A bare name stands for the place itself, then _0, _1 and so on for facilities listed
			/// under it, and a _UN entry closes the group. Here that gives antiguabarbuda 0,
			/// antiguabarbuda_0 1 and antiguabarbuda_UN 2.
			/// </summary>
			antiguabarbuda, 
			antiguabarbuda_0, 
			antiguabarbuda_UN, 
			bahamas, 
			bahamas_0, 
			bahamas_UN, 
			barbados, 
			barbados_0, 
			barbados_UN, 
			belize, 
			belize_0, 
			belize_UN, 
			/// <summary>
			/// canada is 12, so its row comes from the thirteenth Add call in the constructor.
			/// Counting groups of three from 0 gives the same number, because every group before it
			/// has exactly three members.
			/// </summary>
			canada, 
			canada_0, 
			canada_UN, 
			costarica, 
			costarica_0, 
			costarica_UN, 
			cuba, 
			cuba_0, 
			cuba_UN, 
			dominica, 
			dominica_0, 
			dominica_UN, 
			dominicanrepublic, 
			dominicanrepublic_0, 
			dominicanrepublic_UN, 
			elsalvador, 
			elsalvador_0, 
			elsalvador_UN, 
			grenada, 
			grenada_0, 
			grenada_UN, 
			guatemala, 
			guatemala_0, 
			guatemala_UN, 
			haiti, 
			haiti_0, 
			haiti_UN, 
			honduras, 
			honduras_0, 
			honduras_UN, 
			jamaica, 
			jamaica_0, 
			jamaica_UN, 
			mexico, 
			mexico_0, 
			mexico_UN, 
			nicaragua, 
			nicaragua_0, 
			nicaragua_UN, 
			panama, 
			panama_0, 
			panama_UN, 
			saintkitts, 
			saintkitts_0, 
			saintkitts_UN, 
			saintlucia, 
			saintlucia_0, 
			saintlucia_UN, 
			saintvincent, 
			saintvincent_0, 
			saintvincent_UN, 
			trinidadtobago, 
			trinidadtobago_0, 
			trinidadtobago_UN, 
			/// <summary>
			/// usa has value 66 and is followed by four numbered members, usa_0 to usa_3 (67 to
			/// 70), before usa_UN at 71. A place with more than one facility simply gets more
			/// numbered members, and each extra one pushes every later value up by one.
			/// </summary>
			usa, 
			usa_0, 
			usa_1, 
			usa_2, 
			usa_3, 
			/// <summary>
			/// usa_UN (71) closes the first block, which runs from antiguabarbuda and lists places
			/// in North America, Central America and the Caribbean.
			/// </summary>
			usa_UN, 
			/// <summary>
			/// afghanistan (72) opens the block of Asian places, which runs through yemen_UN at
			/// 224.
			/// </summary>
			afghanistan, 
			afghanistan_0, 
			afghanistan_UN, 
			armenia, 
			armenia_0, 
			armenia_UN, 
			azerbaijan, 
			azerbaijan_0, 
			azerbaijan_UN, 
			bahrain, 
			bahrain_0, 
			bahrain_UN, 
			bangladesh, 
			bangladesh_0, 
			bangladesh_UN, 
			bhutan, 
			bhutan_0, 
			bhutan_UN, 
			brunei, 
			brunei_0, 
			brunei_UN, 
			cambodia, 
			cambodia_0, 
			cambodia_UN, 
			/// <summary>
			/// china is 96, with four facility members china_0 to china_3 (97 to 100) and china_UN
			/// at 101. Adding a china_4 here would make china_UN 102 and move every later member by
			/// one. Its Rows.Add call would then have to go at the matching place in the
			/// constructor, immediately after the china_3 call.
			/// </summary>
			china, 
			china_0, 
			china_1, 
			china_2, 
			china_3, 
			china_UN, 
			cyprus, 
			cyprus_0, 
			cyprus_UN, 
			georgia, 
			georgia_0, 
			georgia_UN, 
			/// <summary>
			/// india (108) has two facility members, india_0 and india_1, so its group spans four
			/// values, 108 to 111.
			/// </summary>
			india, 
			india_0, 
			india_1, 
			india_UN, 
			indonesia, 
			indonesia_0, 
			indonesia_UN, 
			iran, 
			iran_0, 
			iran_UN, 
			iraq, 
			iraq_0, 
			iraq_UN, 
			israel, 
			israel_0, 
			israel_UN, 
			japan, 
			japan_0, 
			japan_UN, 
			jordan, 
			jordan_0, 
			jordan_UN, 
			kazakhstan, 
			kazakhstan_0, 
			kazakhstan_UN, 
			kuwait, 
			kuwait_0, 
			kuwait_UN, 
			kyrgyzstan, 
			kyrgyzstan_0, 
			kyrgyzstan_UN, 
			laos, 
			laos_0, 
			laos_UN, 
			lebanon, 
			lebanon_0, 
			lebanon_UN, 
			malaysia, 
			malaysia_0, 
			malaysia_UN, 
			maldives, 
			maldives_0, 
			maldives_UN, 
			mongolia, 
			mongolia_0, 
			mongolia_UN, 
			myanmar, 
			myanmar_0, 
			myanmar_UN, 
			nepal, 
			nepal_0, 
			nepal_UN, 
			northkorea, 
			northkorea_0, 
			northkorea_UN, 
			oman, 
			oman_0, 
			oman_UN, 
			/// <summary>
			/// pakistan is 166. With pakistan_0 and pakistan_1 its group ends at pakistan_UN, 169.
			/// </summary>
			pakistan, 
			pakistan_0, 
			pakistan_1, 
			pakistan_UN, 
			palestine, 
			palestine_0, 
			palestine_UN, 
			philippines, 
			philippines_0, 
			philippines_UN, 
			qatar, 
			qatar_0, 
			qatar_UN, 
			russia, 
			russia_0, 
			russia_UN, 
			saudiarabia, 
			saudiarabia_0, 
			saudiarabia_UN, 
			singapore, 
			singapore_0, 
			singapore_UN, 
			southkorea, 
			southkorea_0, 
			southkorea_UN, 
			srilanka, 
			srilanka_0, 
			srilanka_UN, 
			syria, 
			syria_0, 
			syria_UN, 
			taiwan, 
			taiwan_0, 
			taiwan_UN, 
			/// <summary>
			/// tajikistan is 200, tajikistan_0 201, tajikistan_1 202 and tajikistan_UN 203.
			/// </summary>
			tajikistan, 
			tajikistan_0, 
			tajikistan_1, 
			tajikistan_UN, 
			thailand, 
			thailand_0, 
			thailand_UN, 
			timorleste, 
			timorleste_0, 
			timorleste_UN, 
			turkey, 
			turkey_0, 
			turkey_UN, 
			turkmenistan, 
			turkmenistan_0, 
			turkmenistan_UN, 
			uzbekistan, 
			uzbekistan_0, 
			uzbekistan_UN, 
			vietnam, 
			vietnam_0, 
			vietnam_UN, 
			/// <summary>
			/// yemen (222) and its two partners, 223 and 224, are the last Asian members.
			/// </summary>
			yemen, 
			yemen_0, 
			yemen_UN, 
			/// <summary>
			/// albania (225) opens the European block, which ends at vaticancity_UN (361).
			/// </summary>
			albania, 
			albania_0, 
			albania_UN, 
			andorra, 
			andorra_0, 
			andorra_UN, 
			austria, 
			austria_0, 
			austria_UN, 
			belarus, 
			belarus_0, 
			belarus_UN, 
			belgium, 
			belgium_0, 
			belgium_UN, 
			bosnia, 
			bosnia_0, 
			bosnia_UN, 
			bulgaria, 
			bulgaria_0, 
			bulgaria_UN, 
			croatia, 
			croatia_0, 
			croatia_UN, 
			czechrepublic, 
			czechrepublic_0, 
			czechrepublic_UN, 
			denmark, 
			denmark_0, 
			denmark_UN, 
			estonia, 
			estonia_0, 
			estonia_UN, 
			finland, 
			finland_0, 
			finland_UN, 
			france, 
			france_0, 
			france_UN, 
			germany, 
			germany_0, 
			germany_UN, 
			greece, 
			greece_0, 
			greece_UN, 
			hungary, 
			hungary_0, 
			hungary_UN, 
			iceland, 
			iceland_0, 
			iceland_UN, 
			ireland, 
			ireland_0, 
			ireland_UN, 
			/// <summary>
			/// italy is 279, followed by italy_0 280, italy_1 281 and italy_UN 282.
			/// </summary>
			italy, 
			italy_0, 
			italy_1, 
			italy_UN, 
			kosovo, 
			kosovo_0, 
			kosovo_UN, 
			latvia, 
			latvia_0, 
			latvia_UN, 
			liechtenstein, 
			liechtenstein_0, 
			liechtenstein_UN, 
			lithuania, 
			lithuania_0, 
			lithuania_UN, 
			luxembourg, 
			luxembourg_0, 
			luxembourg_UN, 
			macedonia, 
			macedonia_0, 
			macedonia_UN, 
			malta, 
			malta_0, 
			malta_UN, 
			moldova, 
			moldova_0, 
			moldova_UN, 
			monaco, 
			monaco_0, 
			monaco_UN, 
			montenegro, 
			montenegro_0, 
			montenegro_UN, 
			netherlands, 
			netherlands_0, 
			netherlands_UN, 
			/// <summary>
			/// norway (316) and poland (320) each carry two facility members, so each spans four
			/// consecutive values: norway 316 to 319 and poland 320 to 323.
			/// </summary>
			norway, 
			norway_0, 
			norway_1, 
			norway_UN, 
			poland, 
			poland_0, 
			poland_1, 
			poland_UN, 
			portugal, 
			portugal_0, 
			portugal_UN, 
			romania, 
			romania_0, 
			romania_UN, 
			sanmarino, 
			sanmarino_0, 
			sanmarino_UN, 
			serbia, 
			serbia_0, 
			serbia_UN, 
			slovakia, 
			slovakia_0, 
			slovakia_UN, 
			slovenia, 
			slovenia_0, 
			slovenia_UN, 
			spain, 
			spain_0, 
			spain_UN, 
			sweden, 
			sweden_0, 
			sweden_UN, 
			switzerland, 
			switzerland_0, 
			switzerland_UN, 
			ukraine, 
			ukraine_0, 
			ukraine_UN, 
			/// <summary>
			/// unitedkingdom is 354, with three facility members from 355 to 357 and
			/// unitedkingdom_UN at 358.
			/// </summary>
			unitedkingdom, 
			unitedkingdom_0, 
			unitedkingdom_1, 
			unitedkingdom_2, 
			unitedkingdom_UN, 
			/// <summary>
			/// vaticancity (359) is the last European group. Its _UN member at 361 is the last
			/// value before the next block.
			/// </summary>
			vaticancity, 
			vaticancity_0, 
			vaticancity_UN, 
			/// <summary>
			/// australia (362) opens the block of Pacific places, which ends at vanuatu_UN (400).
			/// </summary>
			australia, 
			australia_0, 
			australia_UN, 
			fiji, 
			fiji_0, 
			fiji_UN, 
			kiribati, 
			kiribati_0, 
			kiribati_UN, 
			marshallislands, 
			marshallislands_0, 
			marshallislands_UN, 
			micronesia, 
			micronesia_0, 
			micronesia_UN, 
			/// <summary>
			/// nauru is 377. The member after it carries a different spelling of the stem, while
			/// nauru_UN at 379 uses the same spelling as this one.
			/// </summary>
			nauru, 
			/// <summary>
			/// The member is spelled naurau_0, unlike its neighbours nauru and nauru_UN. Enum.Parse
			/// matches names exactly, so GetRow("nauru_0") finds no member, logs, and returns null,
			/// while GetRow("naurau_0") returns Rows[378]. The key in rowNames and in the
			/// constructor uses the same spelling, so the three definitions agree with each other
			/// at position 378.
			/// </summary>
			naurau_0, 
			nauru_UN, 
			newzealand, 
			newzealand_0, 
			newzealand_UN, 
			palau, 
			palau_0, 
			palau_UN, 
			papuanewguinea, 
			papuanewguinea_0, 
			papuanewguinea_UN, 
			samoa, 
			samoa_0, 
			samoa_UN, 
			solomonislands, 
			solomonislands_0, 
			solomonislands_UN, 
			tuvalu, 
			tuvalu_0, 
			tuvalu_UN, 
			vanuatu, 
			vanuatu_0, 
			vanuatu_UN, 
			/// <summary>
			/// algeria (401) opens the African block, which runs through zimbabwe_UN at 563.
			/// </summary>
			algeria, 
			algeria_0, 
			algeria_UN, 
			angola, 
			angola_0, 
			angola_UN, 
			benin, 
			benin_0, 
			benin_UN, 
			botswana, 
			botswana_0, 
			botswana_UN, 
			burkinafaso, 
			burkinafaso_0, 
			burkinafaso_UN, 
			burundi, 
			burundi_0, 
			burundi_UN, 
			caboverde, 
			caboverde_0, 
			caboverde_UN, 
			cameroon, 
			cameroon_0, 
			cameroon_UN, 
			car, 
			car_0, 
			car_UN, 
			chad, 
			chad_0, 
			chad_UN, 
			comoros, 
			comoros_0, 
			comoros_UN, 
			democraticcongo, 
			democraticcongo_0, 
			democraticcongo_UN, 
			republiccongo, 
			republiccongo_0, 
			republiccongo_UN, 
			coteivoire, 
			coteivoire_0, 
			coteivoire_UN, 
			djibouti, 
			djibouti_0, 
			djibouti_UN, 
			egypt, 
			egypt_0, 
			egypt_UN, 
			equatorialguinea, 
			equatorialguinea_0, 
			equatorialguinea_UN, 
			eritrea, 
			eritrea_0, 
			eritrea_UN, 
			eswatini, 
			eswatini_0, 
			eswatini_UN, 
			ethiopia, 
			ethiopia_0, 
			ethiopia_UN, 
			gabon, 
			gabon_0, 
			gabon_UN, 
			gambia, 
			gambia_0, 
			gambia_UN, 
			ghana, 
			ghana_0, 
			ghana_UN, 
			guinea, 
			guinea_0, 
			guinea_UN, 
			guineabissau, 
			guineabissau_0, 
			guineabissau_UN, 
			kenya, 
			kenya_0, 
			kenya_UN, 
			lesotho, 
			lesotho_0, 
			lesotho_UN, 
			liberia, 
			liberia_0, 
			liberia_UN, 
			libya, 
			libya_0, 
			libya_UN, 
			madagascar, 
			madagascar_0, 
			madagascar_UN, 
			malawi, 
			malawi_0, 
			malawi_UN, 
			mali, 
			mali_0, 
			mali_UN, 
			mauritania, 
			mauritania_0, 
			mauritania_UN, 
			mauritius, 
			mauritius_0, 
			mauritius_UN, 
			/// <summary>
			/// morocco is 503, with morocco_0 504, morocco_1 505 and morocco_UN 506.
			/// </summary>
			morocco, 
			morocco_0, 
			morocco_1, 
			morocco_UN, 
			mozambique, 
			mozambique_0, 
			mozambique_UN, 
			namibia, 
			namibia_0, 
			namibia_UN, 
			niger, 
			niger_0, 
			niger_UN, 
			nigeria, 
			nigeria_0, 
			nigeria_UN, 
			rwanda, 
			rwanda_0, 
			rwanda_UN, 
			saotome, 
			saotome_0, 
			saotome_UN, 
			senegal, 
			senegal_0, 
			senegal_UN, 
			seychelles, 
			seychelles_0, 
			seychelles_UN, 
			sierraleone, 
			sierraleone_0, 
			sierraleone_UN, 
			somalia, 
			somalia_0, 
			somalia_UN, 
			southafrica, 
			southafrica_0, 
			southafrica_UN, 
			southsudan, 
			southsudan_0, 
			southsudan_UN, 
			sudan, 
			sudan_0, 
			sudan_UN, 
			tanzania, 
			tanzania_0, 
			tanzania_UN, 
			togo, 
			togo_0, 
			togo_UN, 
			tunisia, 
			tunisia_0, 
			tunisia_UN, 
			uganda, 
			uganda_0, 
			uganda_UN, 
			zambia, 
			zambia_0, 
			zambia_UN, 
			zimbabwe, 
			zimbabwe_0, 
			zimbabwe_UN, 
			/// <summary>
			/// argentina (564) opens the South American block, which ends at venezuela_UN (602).
			/// </summary>
			argentina, 
			argentina_0, 
			argentina_UN, 
			bolivia, 
			bolivia_0, 
			bolivia_UN, 
			brazil, 
			brazil_0, 
			brazil_UN, 
			chile, 
			chile_0, 
			chile_UN, 
			colombia, 
			colombia_0, 
			colombia_UN, 
			ecuador, 
			ecuador_0, 
			ecuador_UN, 
			guyana, 
			guyana_0, 
			guyana_UN, 
			/// <summary>
			/// guyanafr (585) is a separate key from guyana (582). Each has its own _0 and _UN
			/// members, so the two groups never share a row.
			/// </summary>
			guyanafr, 
			guyanafr_0, 
			guyanafr_UN, 
			paraguay, 
			paraguay_0, 
			paraguay_UN, 
			peru, 
			peru_0, 
			peru_UN, 
			suriname, 
			suriname_0, 
			suriname_UN, 
			uruguay, 
			uruguay_0, 
			uruguay_UN, 
			venezuela, 
			venezuela_0, 
			venezuela_UN, 
			/// <summary>
			/// Unlike the country groups, antarctica_UN (603) comes first and has no bare
			/// antarctica member. The ten places that follow, greenwich (604) through
			/// victorialand_0 (623), each have one numbered member and no _UN member of their own.
			/// A key built as place name plus "_UN", such as "greenwich_UN", therefore finds
			/// nothing; GetRow logs it and returns null.
			/// </summary>
			antarctica_UN, 
			/// <summary>
			/// greenwich is 604 and greenwich_0 is 605. Each Antarctic place takes exactly two
			/// values, so the ten of them fill 604 to 623.
			/// </summary>
			greenwich, 
			greenwich_0, 
			dronningMaudLand, 
			dronningMaudLand_0, 
			vostok, 
			vostok_0, 
			/// <summary>
			/// victoriaLand (610) and victorialand (622) differ only in the case of one letter.
			/// Enum.Parse is called without its ignoreCase flag, so "victoriaLand" returns
			/// Rows[610] and "victorialand" returns Rows[622]. A lookup spelled "Victorialand"
			/// matches neither.
			/// </summary>
			victoriaLand, 
			victoriaLand_0, 
			terraAdelie, 
			terraAdelie_0, 
			georgeVLand, 
			georgeVLand_0, 
			thwaitesGlacier, 
			thwaitesGlacier_0, 
			lambertRift, 
			lambertRift_0, 
			prydzBay, 
			prydzBay_0, 
			/// <summary>
			/// victorialand is 622 and its _0 partner is 623, the last Antarctic entry before
			/// orbitalspace_UN.
			/// </summary>
			victorialand, 
			victorialand_0, 
			/// <summary>
			/// orbitalspace_UN (624) heads the orbital block the same way antarctica_UN heads the
			/// Antarctic one. The five orbit places after it each have three numbered members, _0
			/// to _2, and no _UN member, filling 625 to 644.
			/// </summary>
			orbitalspace_UN, 
			/// <summary>
			/// lowEarthOrbit spans 625 to 628.
			/// </summary>
			lowEarthOrbit, 
			lowEarthOrbit_0, 
			lowEarthOrbit_1, 
			lowEarthOrbit_2, 
			/// <summary>
			/// mediumEarth spans 629 to 632. The bare name has no "Orbit" suffix, unlike its
			/// neighbours, so lookups must use mediumEarth as written.
			/// </summary>
			mediumEarth, 
			mediumEarth_0, 
			mediumEarth_1, 
			mediumEarth_2, 
			/// <summary>
			/// geosynchronous spans 633 to 636.
			/// </summary>
			geosynchronous, 
			geosynchronous_0, 
			geosynchronous_1, 
			geosynchronous_2, 
			/// <summary>
			/// geostationnaryOrbit spans 637 to 640. Lookups by string have to use this exact
			/// spelling.
			/// </summary>
			geostationnaryOrbit, 
			geostationnaryOrbit_0, 
			geostationnaryOrbit_1, 
			geostationnaryOrbit_2, 
			/// <summary>
			/// highEarthOrbit spans 641 to 644.
			/// </summary>
			highEarthOrbit, 
			highEarthOrbit_0, 
			highEarthOrbit_1, 
			/// <summary>
			/// Last member, value 644, so Rows must hold 645 entries. A new member added after this
			/// one gets 645 and needs a 646th Rows.Add call at the end of the constructor.
			/// </summary>
			highEarthOrbit_2, 
		}

		/// <summary>
		/// Filled once by the private constructor, with 645 entries in enum order. Lookups index it
		/// by position, so Rows[i] must be the row whose key is rowIds member i. It is a public,
		/// mutable list on the single shared instance. An Add, Insert, Remove or Clear from any
		/// caller changes what every later lookup sees. Inserting or removing anywhere before the
		/// end shifts the positions that the enum values point to.
		/// </summary>
		public List<CountriesRow> Rows = new List<CountriesRow>();

		/// <summary>
		/// Holds the singleton in a separate nested class, so that building the 645 rows waits
		/// until something first reads NestedCountries.instance, and only Instance does that. Being
		/// nested inside Countries, it can call the private Countries constructor, which code
		/// outside Countries cannot.
		/// </summary>
		private class NestedCountries
		{
			/// <summary>
			/// The empty static constructor matters for its effect, not its body. A class with an
			/// explicit static constructor is not marked beforefieldinit, so the runtime runs the
			/// field initializer below when the class is first used rather than at an earlier point
			/// of its choosing. The runtime also runs a type initializer once and makes other
			/// threads wait for it, so concurrent first calls to Instance all get the same object.
			/// Removing this constructor would allow the table to be built earlier than its first
			/// use.
			/// </summary>
			static NestedCountries()
			{
			}
			/// <summary>
			/// Readonly and set only by this initializer, so the reference never changes after the
			/// first access. Evaluating it is what runs the Countries constructor and its 645 Add
			/// calls.
			/// </summary>
			internal static readonly Countries instance = new Countries();
		}
		
		/// <summary>
		/// Private, since no access modifier is given. It builds all rows in one pass, and the
		/// order of the Add calls is the lookup contract: call n, counting from 0, must use the key
		/// of rowIds member n. Each CountriesRow receives seven strings, the key and then six text
		/// columns. Judged by the data, the second argument holds English text and the third
		/// French, and the last four, where filled, read as Spanish, Polish, Portuguese and
		/// Italian.
		/// </summary>
		Countries()
		{
			// Index 0. Base rows like this one pass a place name in each of the six text columns.
			// Its key matches rowNames[0] and rowIds.antiguabarbuda.
			Rows.Add(new CountriesRow("antiguabarbuda", "Antigua And Barbuda", "Antigua-et-barbuda", "Antigua y Barbuda", "Antigua i Barbuda", "Antigua e Barbuda", "Antigue e Barbuda"));
			// Index 1, a facility row. The English, French and Portuguese columns are filled,
			// while the Spanish, Polish and Italian columns are empty strings. Rows of this kind
			// are keyed place_0, place_1 and so on, matching the numbered enum members.
			Rows.Add(new CountriesRow("antiguabarbuda_0", "RABDF Military Base", "Base Militaire de la RABDF", "", "", "Base Militar da RABDF", ""));
			// Index 2, a _UN row. The first text column holds a two-letter upper-case code and the
			// remaining columns hold "-". Each country group closes with a row keyed like this
			// one.
			Rows.Add(new CountriesRow("antiguabarbuda_UN", "AG", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("bahamas", "Bahamas", "Bahamas", "Bahamas", "Bahamy", "Bahamas", "Bahamas"));
			Rows.Add(new CountriesRow("bahamas_0", "RBDF Military Base", "Base Militaire de la RBDF", "", "", "Base Militar da RBDF", ""));
			Rows.Add(new CountriesRow("bahamas_UN", "BS", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("barbados", "Barbados", "Barbade", "Barbados", "Barbados", "Barbados", "Barbados"));
			Rows.Add(new CountriesRow("barbados_0", "BDF Military Base", "Base Militaire de la BDF", "", "", "Base Militar da BDF", ""));
			Rows.Add(new CountriesRow("barbados_UN", "BB", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("belize", "Belize", "Belize", "Belice", "Belize", "Belize", "Belize"));
			Rows.Add(new CountriesRow("belize_0", "Glover's Reef Research Station", "Station de Recherche de Glover's Reef", "-", "", "Estação de Pesquisa do Recife Glover", ""));
			Rows.Add(new CountriesRow("belize_UN", "BZ", "-", "-", "-", "-", "-"));
			// Index 12, the thirteenth call, which rowIds.canada reaches through GetRow. Moving
			// this line above the belize rows would make rowIds.canada return a belize row
			// instead.
			Rows.Add(new CountriesRow("canada", "Canada", "Canada", "Canadá", "Kanada", "Canada", "Canada"));
			Rows.Add(new CountriesRow("canada_0", "Simon Fraser University at Burnaby", "Université Simon Fraser à Burnaby", "", "", "Universidade Simon Fraser em Burnaby", ""));
			Rows.Add(new CountriesRow("canada_UN", "CA", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("costarica", "Costa Rica", "Costa Rica", "Costa Rica", "Kostaryka", "Costa Rica", "Costa Rica"));
			Rows.Add(new CountriesRow("costarica_0", "San José Institute of Meteorology", "Institut de Météorologie San José", "", "", "Instituto de Metereologia San José", ""));
			Rows.Add(new CountriesRow("costarica_UN", "CR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("cuba", "Cuba", "Cuba", "Cuba", "Kuba", "Cuba", "Cuba"));
			Rows.Add(new CountriesRow("cuba_0", "Las Villas Central University", "Université Centrale de Las Villas", "", "", "Universidade Central de Las Villas", ""));
			Rows.Add(new CountriesRow("cuba_UN", "BB", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("dominica", "Dominica", "Dominique", "Dominica", "Dominika", "Dominica", "Dominica"));
			Rows.Add(new CountriesRow("dominica_0", "RSS Military Base D2", "Base Militaire du RSS - D2", "", "", "Base Militar de RSS - D2", ""));
			Rows.Add(new CountriesRow("dominica_UN", "BB", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("dominicanrepublic", "Dominican Republic", "République Dominicaine", "República Dominicana", "Dominikana", "República Dominicana", "Repubblica Dominicana"));
			Rows.Add(new CountriesRow("dominicanrepublic_0", "US Military Base of Barahona", "Base Militaire Américaine de Barahona", "", "", "Base Militar Americana de Barahona", ""));
			Rows.Add(new CountriesRow("dominicanrepublic_UN", "DO", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("elsalvador", "El Salvador", "Salvador", "El Salvador", "Salwador", "El Salvador", "El Salvador"));
			Rows.Add(new CountriesRow("elsalvador_0", "US Military Base of Santa Tecla", "Base Militaire Américaine de Santa Tecla", "", "", "Base Militar Americana de Santa Tecla", ""));
			Rows.Add(new CountriesRow("elsalvador_UN", "SV", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("grenada", "Grenada", "Grenade", "Granada", "Grenada", "Grenada", "Granada"));
			Rows.Add(new CountriesRow("grenada_0", "RSS Military Base G7", "Base Militaire du RSS G7", "", "", "Base Militar de RSS - G7", ""));
			Rows.Add(new CountriesRow("grenada_UN", "GD", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("guatemala", "Guatemala", "Guatemala", "Guatemala", "Gwatemala", "Guatemala", "Guatemala"));
			Rows.Add(new CountriesRow("guatemala_0", "Archeological Institute of Guatemala", "Institut archéologique du Guatemala", "", "", "Instituto Arqueológico de Guatemala", ""));
			Rows.Add(new CountriesRow("guatemala_UN", "GT", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("haiti", "Haiti", "Haïti", "Haití", "Haiti", "Haiti", "Haiti"));
			Rows.Add(new CountriesRow("haiti_0", "Port-au-Prince Institute of Territorial Studies", "Institut des Études Territoriales de Port-au-Prince", "", "", "Instituto de Estudos Territoriais Port-au-Prince", ""));
			Rows.Add(new CountriesRow("haiti_UN", "HT", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("honduras", "Honduras", "Honduras", "Honduras", "Honduras", "Honduras", "Honduras"));
			Rows.Add(new CountriesRow("honduras_0", "Academy of Sciences of Tegucigalpa", "Académie des Sciences de Tegucigalpa", "", "", "Academia de Ciências de Tegucigalpa", ""));
			Rows.Add(new CountriesRow("honduras_UN", "HN", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("jamaica", "Jamaica", "Jamaïque", "Jamaica", "Jamajka", "Jamaica", "Jamaica"));
			Rows.Add(new CountriesRow("jamaica_0", "US Military Base of Kingston", "Base Militaire Américaine de Kingston", "", "", "Base Militar Americana de Kingston", ""));
			Rows.Add(new CountriesRow("jamaica_UN", "JM", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("mexico", "Mexico", "Mexique", "México", "Meksyk", "Mexico", "Messico"));
			Rows.Add(new CountriesRow("mexico_0", "National Autonomous University of Mexico", "Université Nationale Autonome du Mexique", "-", "", "Universidade Nacional Autônoma do México", ""));
			Rows.Add(new CountriesRow("mexico_UN", "MX", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("nicaragua", "Nicaragua", "Nicaragua", "Nicaragua", "Nikaragua", "Nicaragua", "Nicaragua"));
			Rows.Add(new CountriesRow("nicaragua_0", "Managua Institute of Territorial Studies", "Institut des Études Territoriales de Managua", "", "", "Instituto de Estudos Territoriais Managua", ""));
			Rows.Add(new CountriesRow("nicaragua_UN", "NI", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("panama", "Panama", "Panama", "Panamá", "Panama", "Panama", "Panama"));
			Rows.Add(new CountriesRow("panama_0", "Colón CyberData Center", "Centre des CyberData de Colón", "", "", "Centro de CyberData de Colón", ""));
			Rows.Add(new CountriesRow("panama_UN", "PA", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("saintkitts", "Saint Kitts And Nevis", "Saint-Christophe-et-Niévès", "San Cristóbal y Nieves", "Saint Kitts i Nevis", "Saint Kiss e Nevis", "San Christopher e Nevis"));
			Rows.Add(new CountriesRow("saintkitts_0", "RSS Military Base KN1", "Base Militaire du RSS KN1", "", "", "Base Militar de RSS - KN1", ""));
			Rows.Add(new CountriesRow("saintkitts_UN", "KN", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("saintlucia", "Saint Lucia", "Sainte-Lucie", "Santa Lucía", "Saint Lucia", "Saint Lucia", "Santa Lucia"));
			Rows.Add(new CountriesRow("saintlucia_0", "RSS Military Base L2", "Base Militaire du RSS L2", "", "", "Base Militar de RSS - L2", ""));
			Rows.Add(new CountriesRow("saintlucia_UN", "LC", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("saintvincent", "Saint Vincent And The Grenadines", "Saint-Vincent-et-les-Grenadines", "San Vicente y las Granadinas", "Saint Vincent i Grenadyny", "Saint Vincent e As Granadinhas", "San Vincenzo e Grenadine"));
			Rows.Add(new CountriesRow("saintvincent_0", "RSS Military Base SV5", "Base Militaire du RSS SV5", "", "", "Base Militar de RSS - SV5", ""));
			Rows.Add(new CountriesRow("saintvincent_UN", "VC", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("trinidadtobago", "Trinidad And Tobago", "Trinité-et-Tobago", "Trinidad y Tobago", "Trynidad i Tobago", "Trinidad e Tobago", "Trinidad e Tobago"));
			Rows.Add(new CountriesRow("trinidadtobago_0", "TTDF Military BaseF à Salybia", "Base Militaire de la TTDF à Salybia", "", "", "Base Militar da TTDF na Salybia", ""));
			Rows.Add(new CountriesRow("trinidadtobago_UN", "TT", "-", "-", "-", "-", "-"));
			// Index 66. The four facility rows after it fill 67 to 70, in the same order as usa_0
			// to usa_3 in the enum, and usa_UN follows at 71.
			Rows.Add(new CountriesRow("usa", "United States Of America", "Etats Unis D'Amérique", "Estados Unidos de América", "Stany Zjednoczone Ameryki", "Estados Unidos da América", "Stati Uniti d'America"));
			// The Spanish, Polish and Italian columns here hold "-", while the next row uses "-"
			// for Spanish and empty strings for the other two. Both forms of an unfilled cell
			// occur throughout the table, so code that reads these columns meets either one.
			Rows.Add(new CountriesRow("usa_0", "Military Complex C13 at New Mexico", "Complexe Militaire C13 au Nouveau-Mexique", "-", "-", "Complexo Militar C13 no Novo México", "-"));
			Rows.Add(new CountriesRow("usa_1", "University of Florida", "Université de Floride", "-", "", "Universidade da Flórida", ""));
			Rows.Add(new CountriesRow("usa_2", "Brookhaven National Laboratory", "Laboratoire national de Brookhaven", "-", "", "Laboratório Nacional de Brookhaven", ""));
			Rows.Add(new CountriesRow("usa_3", "Redstone Arsenal at Madison County", "Redstone Arsenal à Madison County", "", "", "Arsenal Redstone em Madison County", ""));
			// Index 71, the last row of the first block. The next call starts the Asian block at
			// 72.
			Rows.Add(new CountriesRow("usa_UN", "US", "-", "-", "-", "-", "-"));
			// Index 72, the first Asian row. The Polish and Italian columns are empty here, as in
			// many of the rows from this point on, while the first block filled all six.
			Rows.Add(new CountriesRow("afghanistan", "Afghanistan", "Afghanistan", "Afganistán", "", "Afeganistão", ""));
			Rows.Add(new CountriesRow("afghanistan_0", "Academy of Sciences at Kaboul", "Académie des Sciences à Kaboul", "", "", "Academia de Ciências de Kaboul", ""));
			Rows.Add(new CountriesRow("afghanistan_UN", "AF", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("armenia", "Armenia", "Arménie", "Armenia", "Armenia", "Armenia", "Armenia"));
			Rows.Add(new CountriesRow("armenia_0", "Institute for Physical Research at Erevan", "Institut de Recherche Physique à Erevan", "", "", "Instituto de Pesquisas Físicas em Erevan", ""));
			Rows.Add(new CountriesRow("armenia_UN", "AM", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("azerbaijan", "Azerbaijan", "Azerbaïdjan", "Azerbayán", "Azerbejdżan", "Azerbaijão", "Azerbaigian"));
			Rows.Add(new CountriesRow("azerbaijan_0", "National University of Technology at Baku", "Université Nationale de Technologie à Baku", "", "", "Universidade Nacional de Tecnologia em Baku", ""));
			Rows.Add(new CountriesRow("azerbaijan_UN", "AZ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("bahrain", "Bahrain", "Bahreïn", "Bahrein", "", "Bahrain", ""));
			Rows.Add(new CountriesRow("bahrain_0", "Institute of Technology of Manama", "Institut de Technologie de Manama", "", "", "Instituto de Tecnologia de Manama", ""));
			Rows.Add(new CountriesRow("bahrain_UN", "BH", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("bangladesh", "Bangladesh", "Bangladesh", "Bangladesh", "", "Bangladesh", ""));
			Rows.Add(new CountriesRow("bangladesh_0", "National Institute of Biotechnology at Baipayl", "Institut National de Biotechnologie à Baipayl", "", "", "Instituto Nacional de Biotecnologia em Baipayl", ""));
			Rows.Add(new CountriesRow("bangladesh_UN", "BD", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("bhutan", "Bhutan", "Bhoutan", "Bután", "", "Butão", ""));
			Rows.Add(new CountriesRow("bhutan_0", "Institute of Technology and Innovation at Kunjung", "Institut de Technologie et d'Innovation à Kunjung", "", "", "Instituto de Tecnologia e Inovação em Kunjung", ""));
			Rows.Add(new CountriesRow("bhutan_UN", "BT", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("brunei", "Brunei", "Brunei", "", "", "Brunei", ""));
			Rows.Add(new CountriesRow("brunei_0", "University of Technology of Darussalam", "Université Technique de Darussalam", "", "", "Universidade de Tecnologia de Darussalam", ""));
			Rows.Add(new CountriesRow("brunei_UN", "BN", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("cambodia", "Cambodia", "Cambodge", "Cambodia", "", "Cambodia", ""));
			Rows.Add(new CountriesRow("cambodia_0", "University of Health Sciences of Phnom Penh", "Université des Sciences de la Santé de Phnom Penh", "", "", "Universidade de Ciências da Saúde de Phnom Penh", ""));
			Rows.Add(new CountriesRow("cambodia_UN", "KH", "-", "-", "-", "-", "-"));
			// Index 96. Four facility rows follow at 97 to 100 and china_UN at 101, so the group
			// spans six calls in a row.
			Rows.Add(new CountriesRow("china", "China", "Chine", "China", "", "China", ""));
			Rows.Add(new CountriesRow("china_0", "Institute of High Energy Physics of Beijing", "Institut de physique des hautes énergies de Beijing", "-", "", "Instituto de Física de Altas Energias de Pequim", ""));
			Rows.Add(new CountriesRow("china_1", "National Supercomputing Center at Tianjin", "Centre national de superinformatique à Tianjin", "-", "", "Centro Nacional de Supercomputação em Tianjin", ""));
			Rows.Add(new CountriesRow("china_2", "Three Gorges Dam at Yangzi Jiang", "Barrage des Trois-Gorges à Yangzi Jiang", "-", "", "Barragem das Três Gargantas em Yangzi Jiang", ""));
			Rows.Add(new CountriesRow("china_3", "Xiangjiaba Dam at Yunnan", "Barrage de Xiangjiaba à Yunnan", "", "", "Represa Xiangjiaba em Yunnan", ""));
			Rows.Add(new CountriesRow("china_UN", "CN", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("cyprus", "Cyprus", "Chypre", "Chipre", "Cypr", "Chipre", "Cipro"));
			Rows.Add(new CountriesRow("cyprus_0", "National University of Nicosia", "Université Internationale de Nicosie", "", "", "Universidade Nacional de Nicosia", ""));
			Rows.Add(new CountriesRow("cyprus_UN", "CY", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("georgia", "Georgia", "Géorgie", "Georgiano", "", "Georgia", ""));
			Rows.Add(new CountriesRow("georgia_0", "University of Science and Technology at Tbilissi", "Université des Sciences et de Technologie à Tbilissi", "", "", "Universidade de Ciência e Tecnologia em Tbilissi", ""));
			Rows.Add(new CountriesRow("georgia_UN", "GE", "-", "-", "-", "-", "-"));
			// Index 108. Two facility rows follow, and india_UN at 111 closes the group.
			Rows.Add(new CountriesRow("india", "India", "Inde", "India", "", "India", ""));
			Rows.Add(new CountriesRow("india_0", "Department of Atomic Energy of Mumbai", "Département de l'Energie Atomique de Mumbaï", "", "", "Departamento de Energia Atômica de Mumbai", ""));
			Rows.Add(new CountriesRow("india_1", "National Geophysical Research Institute at Mumbai", "Institut National de Recherche Geophysique à Mumbai", "", "", "Instituto Nacional de Pesquisa Geofísica em Mumbai", ""));
			Rows.Add(new CountriesRow("india_UN", "IN", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("indonesia", "Indonesia", "Indonésie", "Indonesia", "", "Indonesia", ""));
			Rows.Add(new CountriesRow("indonesia_0", "Oceanography Research Center of Jakarta", "Centre de Recherche Océanographique de Jakarta", "", "", "Centro de Pesquisa de Oceanografia de Jacarta", ""));
			Rows.Add(new CountriesRow("indonesia_UN", "ID", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("iran", "Iran", "Iran", "Irán", "", "Irã", ""));
			Rows.Add(new CountriesRow("iran_0", "University of Science and Technology of Tehran", "Université des Sciences et de Technologie de Téhéran", "", "", "Universidade de Ciência e Tecnologia de Tehran", ""));
			Rows.Add(new CountriesRow("iran_UN", "IR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("iraq", "Iraq", "Iraq", "Iraq", "", "Iraque", ""));
			Rows.Add(new CountriesRow("iraq_0", "Technical College of Basrah", "Université de Technologie de Basrah", "", "", "Colégio Técnico de Basrah", ""));
			Rows.Add(new CountriesRow("iraq_UN", "IQ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("israel", "Israel", "Israël", "Israelí", "", "Israel", ""));
			Rows.Add(new CountriesRow("israel_0", "Institute of Technology of Israel", "Institut de Technologie d'Israël", "-", "", "Instuto de Tecnologia de Israel", ""));
			Rows.Add(new CountriesRow("israel_UN", "IL", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("japan", "Japan", "Japon", "Japón", "", "Japão", ""));
			Rows.Add(new CountriesRow("japan_0", "Kurobe Dam at Toyama", "Barrage de Kurobe à Toyama", "", "", "Represa de Kurobe em Toyama", ""));
			Rows.Add(new CountriesRow("japan_UN", "JP", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("jordan", "Jordan", "Jordanie", "Jordania", "", "Jordânia", ""));
			Rows.Add(new CountriesRow("jordan_0", "University of Science and Technology of Irbid ", "Université des Sciences et Technologies d'Irbid", "", "", "Universidade de Ciência e Tecnologia de Irbid", ""));
			Rows.Add(new CountriesRow("jordan_UN", "JO", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("kazakhstan", "Kazakhstan", "Kazakhstan", "Kazajistán", "", "Cazaquistão", ""));
			Rows.Add(new CountriesRow("kazakhstan_0", "Centre for Development of Advanced Computing of Astana", "Centre de Développement de l'Informatique Avancée d'Astana", "", "", "Centro de Desenvolvimento Computacional Avançado de Astana", ""));
			Rows.Add(new CountriesRow("kazakhstan_UN", "KZ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("kuwait", "Kuwait", "Koweït", "Kuwait", "", "Kuwait", ""));
			Rows.Add(new CountriesRow("kuwait_0", "Institute for Scientific Research of Koweït", "Institut de Recherche Scientifique du Koweït", "", "", "Instituto de Pesquisa Científica de Koweit", ""));
			Rows.Add(new CountriesRow("kuwait_UN", "KW", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("kyrgyzstan", "Kyrgyzstan", "Kirghizistan", "", "", "Quirguistão", ""));
			Rows.Add(new CountriesRow("kyrgyzstan_0", "National Academy of Sciences of Bishkek", "Académie Nationale des Sciences de Bishkek", "", "", "Academia Nacional de Ciências de Bishkek", ""));
			Rows.Add(new CountriesRow("kyrgyzstan_UN", "KG", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("laos", "Laos", "Laos", "", "", "Laos", ""));
			Rows.Add(new CountriesRow("laos_0", "Ministry of Science and Technology of Vientiane", "Ministère de la Science et de la Technologie de Vientiane", "", "", "Ministério de Ciência e Tecnologia de Vientiane", ""));
			Rows.Add(new CountriesRow("laos_UN", "LA", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("lebanon", "Lebanon", "Liban", "Líbano", "", "Líbano", ""));
			Rows.Add(new CountriesRow("lebanon_0", "Institute of Social Sciences of Tripoli", "Parc Technologique et Scientifique de Tripoli", "", "", "Instituto de Ciências Sociais de Trípoli", ""));
			Rows.Add(new CountriesRow("lebanon_UN", "LB", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("malaysia", "Malaysia", "Malaisie", "Malasia", "", "Malásia", ""));
			Rows.Add(new CountriesRow("malaysia_0", "Technical University of Kuala Lumpur", "Université de Technologie de Kuala Lumpur", "", "", "Universidade Técnica de Kuala Lumpur", ""));
			Rows.Add(new CountriesRow("malaysia_UN", "MY", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("maldives", "Maldives", "Maldives", "Maldivas", "", "Maldivas", ""));
			Rows.Add(new CountriesRow("maldives_0", "Institute of Nautical Sciences of Malé", "Institut des Sciences Nautiques de Malé", "", "", "Instituto de Ciências Naturais de Malé", ""));
			Rows.Add(new CountriesRow("maldives_UN", "MV", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("mongolia", "Mongolia", "Mongolie", "Mongolia", "", "Mongólia", ""));
			Rows.Add(new CountriesRow("mongolia_0", "University of Science and Technology of Oulan-Bator", "Université des Sciences et Technologies de Oulan-Bator", "", "", "Universidade de Ciência e Tecnologia de Oulan-Bator", ""));
			Rows.Add(new CountriesRow("mongolia_UN", "MN", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("myanmar", "Myanmar", "Birmanie", "", "", "Myanmar", ""));
			Rows.Add(new CountriesRow("myanmar_0", "Technical University of Yangon", "Université de Technologie de Yangon", "", "", "Universidade Tecnológica de Yangon", ""));
			Rows.Add(new CountriesRow("myanmar_UN", "MM", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("nepal", "Nepal", "Népal", "Nepal", "", "Nepal", ""));
			Rows.Add(new CountriesRow("nepal_0", "Technical University of Kathmandu", "Université de Technologie de Kathmandu", "", "", "Universidade Tecnológica de Kathmandu", ""));
			Rows.Add(new CountriesRow("nepal_UN", "NP", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("northkorea", "North Korea", "Corée du Nord", "Corea del Norte", "", "Coréia do Norte", ""));
			Rows.Add(new CountriesRow("northkorea_0", "Pyongyang University of Science and Technology", "Université des Sciences et Technologies de Pyongyang", "-", "", "Universidade de Ciência e Tecnologia de Pyongyang", ""));
			Rows.Add(new CountriesRow("northkorea_UN", "KP", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("oman", "Oman", "Oman", "", "", "Omã", ""));
			Rows.Add(new CountriesRow("oman_0", "Liwa International Maritime College", "Collège Maritime International de Liwa", "-", "", "Colégio Marítimo Internacional de Liwa", ""));
			Rows.Add(new CountriesRow("oman_UN", "OM", "-", "-", "-", "-", "-"));
			// Index 166. pakistan_0 and pakistan_1 follow at 167 and 168, and pakistan_UN at 169.
			Rows.Add(new CountriesRow("pakistan", "Pakistan", "Pakistan", "Paquistán", "", "Paquistão", ""));
			Rows.Add(new CountriesRow("pakistan_0", "National Center for Physics of Islamabad", "Centre National de Physique de Islamabad", "-", "", "Centro Nacional de Física de Islamabad", ""));
			Rows.Add(new CountriesRow("pakistan_1", "Tarbela Dam at Khyber Pakhtunkhwa", "Barrage de Tarbela à Khyber Pakhtunkhwa", "", "", "Represa Tarbela em Khyber Pakhtunkhwa", ""));
			Rows.Add(new CountriesRow("pakistan_UN", "PK", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("palestine", "Palestine", "Palestine", "Palestina", "", "Palestina", ""));
			Rows.Add(new CountriesRow("palestine_0", "Polytechnic University of Hebron", "Université polytechnique de Hébron", "", "", "Universidade Politécnina de Hebron", ""));
			Rows.Add(new CountriesRow("palestine_UN", "PS", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("philippines", "Philippines", "Philippines", "Filipinas", "", "Filipinas", ""));
			Rows.Add(new CountriesRow("philippines_0", "Mapúa Institute of Technology", "Institut Technologique de Mapúa", "", "", "Instituto de Tecnologia Mapúa", ""));
			Rows.Add(new CountriesRow("philippines_UN", "PH", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("qatar", "Qatar", "Qatar", "Qatar", "", "Qatar", ""));
			Rows.Add(new CountriesRow("qatar_0", "Ar-Rayyan Computing Research Institute", "Institut de Recherche en Informatique de Ar-Rayyan", "", "", "Instituto de Pesquisa Computacional Ar-Rayyan", ""));
			Rows.Add(new CountriesRow("qatar_UN", "QA", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("russia", "Russia", "Russie", "Rusia", "", "Rússia", ""));
			Rows.Add(new CountriesRow("russia_0", "Alaska-Siberia Research Center", "Centre de Recherche Alaska-Sibérie", "", "", "Centro de Pesquisa Alaska-Sibéria", ""));
			Rows.Add(new CountriesRow("russia_UN", "RU", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("saudiarabia", "Saudi Arabia", "Arabie Saoudite", "Arabia Saudí", "", "Arábia Saudita", ""));
			Rows.Add(new CountriesRow("saudiarabia_0", "King Abdullah University of Science and Technology", "Université des Sciences et Technologies du Roi Abdallah", "", "", "Universidade de Ciência e Tecnologia King Abdullah", ""));
			Rows.Add(new CountriesRow("saudiarabia_UN", "SA", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("singapore", "Singapore", "Singapour", "Singapur", "", "Cingapura", ""));
			Rows.Add(new CountriesRow("singapore_0", "National Supercomputing Centre of Singapore", "Centre Bational de Superinformatique de Singapour", "", "", "Centro Nacional de Supercomputação de Singapura", ""));
			Rows.Add(new CountriesRow("singapore_UN", "SG", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("southkorea", "South Korea", "Corée du Sud", "Corea del Sur", "", "Coréia do Sul", ""));
			Rows.Add(new CountriesRow("southkorea_0", "Global Science Experimental Data Hub Centre at KISTI", "Centre Mondial des Données Scientifiques Expérimentales de KITSI", "-", "", "Centro de Hub de Dados Experimentais de Ciência Global em KISTI", ""));
			Rows.Add(new CountriesRow("southkorea_UN", "KR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("srilanka", "Sri Lanka", "Sri Lanka", "Sri Lanka", "", "Sri Lanka", ""));
			Rows.Add(new CountriesRow("srilanka_0", "Institute of Nanotechnology of Homagama", "Institut des Nanotechnologies de Homagama", "", "", "Instituto de Nanotecnologia de Homagama", ""));
			Rows.Add(new CountriesRow("srilanka_UN", "LK", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("syria", "Syria", "Syrie", "Siria", "", "Síria", ""));
			Rows.Add(new CountriesRow("syria_0", "Military Base of SAAF at Alep", "Base Militaire des SAAF à Alep", "-", "", "Base Militar de SAAF em Alep", ""));
			Rows.Add(new CountriesRow("syria_UN", "SR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("taiwan", "Taiwan", "Taïwan", "Taiwán", "", "Taiwan", ""));
			Rows.Add(new CountriesRow("taiwan_0", "Computer Center of Tapeï Academy", "Centre Informatique de l'Académie de Tapeï", "-", "", "Centro de Computação da Academia Tapei", ""));
			Rows.Add(new CountriesRow("taiwan_UN", "TW", "-", "-", "-", "-", "-"));
			// Index 200. tajikistan_1 at 202 comes before tajikistan_UN at 203, matching the enum.
			Rows.Add(new CountriesRow("tajikistan", "Tajikistan", "Tadjikistan", "", "", "Tajiquistão", ""));
			Rows.Add(new CountriesRow("tajikistan_0", "Technical University of Douchanbé", "Université Technique de Douchanbé", "-", "", "Universidade Tecnologia de Douchanbé", ""));
			Rows.Add(new CountriesRow("tajikistan_1", "Rogoun Dam at Faizabad", "Barrage de Rogoun à Faizabad", "", "", "Represa Rogoun em Faizabadd", ""));
			Rows.Add(new CountriesRow("tajikistan_UN", "TJ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("thailand", "Thailand", "Thaïlande", "Tailandia", "", "Tailândia", ""));
			Rows.Add(new CountriesRow("thailand_0", "Bangkok e-Science Infrastructure Consortium", "Consortium d'infrastructure e-Science de Bangkok", "-", "", "Consórcio de Infraestrutura e-Science de Bangkok", ""));
			Rows.Add(new CountriesRow("thailand_UN", "TH", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("timorleste", "Timor-Leste", "Timor oriental", "", "", "Timor-Leste", ""));
			Rows.Add(new CountriesRow("timorleste_0", "FDTO Military Base at Dili", "Base Militaire des FDTO à Dili", "-", "", "Base Militar FDTO em Dili", ""));
			Rows.Add(new CountriesRow("timorleste_UN", "TL", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("turkey", "Turkey", "Turquie", "Turquía", "", "Turquia", ""));
			Rows.Add(new CountriesRow("turkey_0", "Technical University of Istanbul", "Université Technique d'Istanbul", "", "", "Universidade Técnica de Istanbul", ""));
			Rows.Add(new CountriesRow("turkey_UN", "TR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("turkmenistan", "Turkmenistan", "Turkménistan", "", "", "Turcomenistão", ""));
			Rows.Add(new CountriesRow("turkmenistan_0", "National University at Magtymguly", "Université Nationale à Magtymguly ", "", "", "Universidade Nacional em Magtymguly", ""));
			Rows.Add(new CountriesRow("turkmenistan_UN", "TM", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("uzbekistan", "Uzbekistan", "Ouzbekistan", "", "", "Uzbequistão", ""));
			Rows.Add(new CountriesRow("uzbekistan_0", "Academy of Sciences of Tachkent", "Académie des Sciences deTachkent", "", "", "", ""));
			Rows.Add(new CountriesRow("uzbekistan_UN", "UZ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("vietnam", "VietNam", "Vietnam", "", "", "Vietnã", ""));
			Rows.Add(new CountriesRow("vietnam_0", "Hanoï Academy of Science and Technology", "Académie des Sciences et Technologies d'Hanoï", "-", "", "Academia de Ciência e Tecnologia Hanoi", ""));
			Rows.Add(new CountriesRow("vietnam_UN", "VN", "-", "-", "-", "-", "-"));
			// Index 222. This group's rows at 222 to 224 end the Asian block, and albania follows
			// at 225.
			Rows.Add(new CountriesRow("yemen", "Yemen", "Yemen", "", "", "Vietnã", ""));
			Rows.Add(new CountriesRow("yemen_0", "", "", "-", "", "Academia de Ciência e Tecnologia Hanoi", ""));
			Rows.Add(new CountriesRow("yemen_UN", "YE", "", "", "", "", ""));
			// Index 225, the first European row. Rows near the start of this block again fill all
			// six columns, the Polish and Italian ones included.
			Rows.Add(new CountriesRow("albania", "Albania", "Albanie", "Albania", "Albania", "Albania", "Albania"));
			Rows.Add(new CountriesRow("albania_0", "Institute of Applied Mathematic of Tirana", "Institut de Mathématiques Appliquées de Tirana", "", "", "Instituto de Matemática Aplicada de Tirana", ""));
			Rows.Add(new CountriesRow("albania_UN", "AL", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("andorra", "Andorra", "Andorre", "Andorra", "Andora", "Andorra", "Andorra"));
			Rows.Add(new CountriesRow("andorra_0", "Sant Julià de Lòria University", "Université de Sant Julià de Lòria", "", "", "Universidade Sant Julià de Lòria", ""));
			Rows.Add(new CountriesRow("andorra_UN", "AD", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("austria", "Austria", "Autriche", "Austria", "Austria", "Áustria", "Austria"));
			Rows.Add(new CountriesRow("austria_0", "Institute of High Energy Physics of Vienna", "Institut de physique des Hautes Energies de Viennes", "-", "-", "Instituto de Física de Alta Energia de Viena", "-"));
			Rows.Add(new CountriesRow("austria_UN", "AT", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("belarus", "Belarus", "Biélorussie", "Bielorrusia", "Białoruś", "Balarus", "Bielorussia"));
			Rows.Add(new CountriesRow("belarus_0", "National University at Minsk", "Université Nationale à Minsk", "-", "", "Universidade Nacional em Minsk", ""));
			Rows.Add(new CountriesRow("belarus_UN", "BY", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("belgium", "Belgium", "Belgique", "Bélgica", "Belgia", "Bélgica", "Belgio"));
			Rows.Add(new CountriesRow("belgium_0", "Institute for High Energies of Bruxels", "Institut pour les Hautes Energies de Bruxelles", "-", "", "Instituto de Altas Energias de Bruxelas", ""));
			Rows.Add(new CountriesRow("belgium_UN", "BE", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("bosnia", "Bosnia And Herzegovina", "Bosnie-Herzégovine", "Bosnia y Herzegovina", "Bośnia i Hercegowina", "Bosnia e Herzegovina", "Bosnia ed Erzegovina"));
			Rows.Add(new CountriesRow("bosnia_0", "International University at Sarajevo", "Université Internationale à Sarajevo", "-", "", "Universidade Internacional em Sarajevo", ""));
			Rows.Add(new CountriesRow("bosnia_UN", "BA", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("bulgaria", "Bulgaria", "Bulgarie", "Bulgaria", "Bułgaria", "Bulgária", "Bulgaria"));
			Rows.Add(new CountriesRow("bulgaria_0", "Institute of Information and Technologies of Sofia", "Institut des Technologies de l'Information de Sofia", "-", "", "Instituto de Informação e Tecnologia de Sofia", ""));
			Rows.Add(new CountriesRow("bulgaria_UN", "BG", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("croatia", "Croatia", "Croatie", "Croacia", "Chorwacja", "Croácia", "Croazia"));
			Rows.Add(new CountriesRow("croatia_0", "Technical University of Zagreb", "Université Technique du Zagreb", "-", "", "Universidade Técnica de Zagreb", ""));
			Rows.Add(new CountriesRow("croatia_UN", "HR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("czechrepublic", "Czech Republic", "République Tchèque", "República Checa", "Czechy", "República Tcheca", "Repubblica Ceca"));
			Rows.Add(new CountriesRow("czechrepublic_0", "Technical University of Prague", "Université Technique de Prague", "-", "", "Universidade Técnica de Praga", ""));
			Rows.Add(new CountriesRow("czechrepublic_UN", "CZ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("denmark", "Denmark", "Danemark", "Dinamarca", "Dania", "Dinamarca", "Danimarca"));
			Rows.Add(new CountriesRow("denmark_0", "Nano-Science Center of Copenhague", "Centre des Nano-Sciences de Copenhague", "-", "", "Centro de Nano-Ciência de Copenhague", ""));
			Rows.Add(new CountriesRow("denmark_UN", "DK", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("estonia", "Estonia", "Estonie", "Estonia", "Estonia", "Estonia", "Estonia"));
			Rows.Add(new CountriesRow("estonia_0", "Technical University of Tallinn", "Université Technique de Tallinn", "-", "", "Universidade Técnica de Tallinn", ""));
			Rows.Add(new CountriesRow("estonia_UN", "EE", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("finland", "Finland", "Finlande", "Finlandia", "Finlandia", "Finlândia", "Finlandia"));
			Rows.Add(new CountriesRow("finland_0", "Meteorological Institute of Helsinki", "Institut Météorologique de Helsinki", "-", "", "Instituto Metereológico de Helsinki", ""));
			Rows.Add(new CountriesRow("finland_UN", "FI", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("france", "France", "France", "Francia", "Francja", "França", "Francia"));
			Rows.Add(new CountriesRow("france_0", "Unknown, Boulogne Billancourt", "Inconnu, Boulogne Billancourt", "-", "", "Desconhecido, Boulogne Billancourt", ""));
			Rows.Add(new CountriesRow("france_UN", "FR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("germany", "Germany", "Allemagne", "Alemania", "", "Alemanha", ""));
			Rows.Add(new CountriesRow("germany_0", "Max-Planck Institute of Physics", "Institut de Physique Max-Planck", "-", "", "Instituto de Física Max-Planck", ""));
			Rows.Add(new CountriesRow("germany_UN", "DE", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("greece", "Greece", "Grèce", "Crecía", "", "Grécia", ""));
			Rows.Add(new CountriesRow("greece_0", "Technical University of Ioannina", "Université Technologique de Ioannina", "-", "", "Universidade Técnica de Ioannina", ""));
			Rows.Add(new CountriesRow("greece_UN", "GR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("hungary", "Hungary", "Hongrie", "Hungría", "", "Hungria", ""));
			Rows.Add(new CountriesRow("hungary_0", "Academy of Sciences of Budapest", "Académie des Sciences de Budapest", "-", "", "Academia de Ciências de Budapest", ""));
			Rows.Add(new CountriesRow("hungary_UN", "HU", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("iceland", "Iceland", "Islande", "Islandia", "", "Islândia", ""));
			Rows.Add(new CountriesRow("iceland_0", "Institute for Experimental Pathology of Keldur", "Institut des Pathologies Expérimentales de Keldur", "-", "", "Instituto de Patologia Experimental de Keldur", ""));
			Rows.Add(new CountriesRow("iceland_UN", "IS", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("ireland", "Ireland", "Irlande", "Irlanda", "", "Irlanda", ""));
			Rows.Add(new CountriesRow("ireland_0", "National Center for High-End Computing of Dublin", "Centre National pour le Calcul de Pointe de Dublin", "-", "", "Centro Nacional de Computação de Alta Tecnologia de Dublin", ""));
			Rows.Add(new CountriesRow("ireland_UN", "IR", "-", "-", "-", "-", "-"));
			// Index 279. italy_0 and italy_1 follow at 280 and 281, and italy_UN at 282.
			Rows.Add(new CountriesRow("italy", "Italy", "Italie", "Italia", "", "Itália", ""));
			// The Spanish column of this row holds non-empty text, unlike most facility rows,
			// where that column is "-" or empty. Whatever reads the third text column receives it
			// as given.
			Rows.Add(new CountriesRow("italy_0", "National Institute for Nuclear Physics of Rome", "Institut National de Physique Nucléaire de Rome", "Roma Istituto nazionale di fisica nucleare", "", "Instituto Nacional de Física Nuclear de Roma", ""));
			Rows.Add(new CountriesRow("italy_1", "University of Genoa", "Université de Gênes", "", "", "Universidade de Genoa", ""));
			Rows.Add(new CountriesRow("italy_UN", "IT", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("kosovo", "Kosovo", "Kosovo", "Kosovo", "", "Kosovo", ""));
			Rows.Add(new CountriesRow("kosovo_0", "Military Base 'Camp Bondsteel' at Ferizaj", "Base Militaire 'Camp Bondsteel' à Ferizaj", "-", "", "Base Militar 'Camp Bondsteel' em Ferizaj", ""));
			Rows.Add(new CountriesRow("kosovo_UN", "XK", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("latvia", "Latvia", "Lettonie", "Letonia", "", "Latvia", ""));
			Rows.Add(new CountriesRow("latvia_0", "Technical University HPCC of Riga", "HPCC de l'Université Technique de Riga", "-", "", "Universidade Técnica HPCC de Riga", ""));
			Rows.Add(new CountriesRow("latvia_UN", "LV", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("liechtenstein", "Liechtenstein", "Liechtenstein", "Liechtenstein", "", "Liechtenstein", ""));
			Rows.Add(new CountriesRow("liechtenstein_0", "State University at Vaduz", "Université d'Etat à Vaduz", "-", "", "Universidade Estadual em Vaduz", ""));
			Rows.Add(new CountriesRow("liechtenstein_UN", "LI", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("lithuania", "Lithuania", "Lituanie", "Lituania", "", "Lituânia", ""));
			Rows.Add(new CountriesRow("lithuania_0", "Vilnius University - Faculty of Physics, HPC Center", "Université de Vilnius - Faculté de Physique, Centre HPC", "-", "", "Universidade Vilnius - Faculdade de Física, Centro HPC", ""));
			Rows.Add(new CountriesRow("lithuania_UN", "LT", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("luxembourg", "Luxembourg", "Luxembourg", "Luxemburgo", "", "Luxemburgo", ""));
			Rows.Add(new CountriesRow("luxembourg_0", "Institute of Science and Technology of Differdange", "Institut des Sciences et Technologies de Differdange", "-", "", "Instituto de Ciência e Tecnologia de Differdange", ""));
			Rows.Add(new CountriesRow("luxembourg_UN", "LU", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("macedonia", "Macedonia", "Macédoine", "Macedonia", "", "Macedonia", ""));
			Rows.Add(new CountriesRow("macedonia_0", "Tikveš Hydroelectric Power Station", "Centrale Hydroélectrique de Tikveš", "-", "", "Usina Hidrelétrica Tikveš", ""));
			Rows.Add(new CountriesRow("macedonia_UN", "MK", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("malta", "Malta", "Malte", "Malta", "", "Malta", ""));
			Rows.Add(new CountriesRow("malta_0", "American University of Kalkara", "Université Américaine de Kalkara", "-", "", "Universidade Americana de Kalkara", ""));
			Rows.Add(new CountriesRow("malta_UN", "MT", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("moldova", "Moldova", "Moldavie", "Moldavia", "", "Moldova", ""));
			Rows.Add(new CountriesRow("moldova_0", "State University at Chişinău", "Université d'Etat à Chişinău", "-", "", "Universidade Estadual em Chişinău", ""));
			Rows.Add(new CountriesRow("moldova_UN", "MD", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("monaco", "Monaco", "Monaco", "Mónaco", "", "Mônaco", ""));
			Rows.Add(new CountriesRow("monaco_0", "Science Institute of Monaco", "Institut des Sciences de Monaco", "-", "", "Instituto Científico de Mônaco", ""));
			Rows.Add(new CountriesRow("monaco_UN", "MC", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("montenegro", "Montenegro", "Monténégro", "Monte negro", "", "Montenegro", ""));
			Rows.Add(new CountriesRow("montenegro_0", "Riviera Factory at Kotor", "Usine Riviera à Kotor", "-", "", "Fábrica Riviera em Kotor", ""));
			Rows.Add(new CountriesRow("montenegro_UN", "ME", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("netherlands", "Netherlands", "Pays-Bas", "Países Bajos", "", "Holand", ""));
			Rows.Add(new CountriesRow("netherlands_0", "SARA Data Processing Facility", "Etablissement de Traitement de Données SARA", "-", "", "Instalação de Processamento de Dados SARA", ""));
			Rows.Add(new CountriesRow("netherlands_UN", "NL", "-", "-", "-", "-", "-"));
			// Index 316. Its two facility rows and _UN row fill 317 to 319, and poland starts at
			// 320.
			Rows.Add(new CountriesRow("norway", "Norway", "Norvège", "Noruega", "", "Noruega", ""));
			Rows.Add(new CountriesRow("norway_0", "University of Bergen", "Université de Bergen", "-", "", "Universidade de Bergen", ""));
			Rows.Add(new CountriesRow("norway_1", "University of Science and Technology of Trondheim", "Université des Sciences et Technologies de Trondheim", "", "", "Universidade de Ciência e Tecnologia de Trondheim", ""));
			Rows.Add(new CountriesRow("norway_UN", "NO", "-", "-", "-", "-", "-"));
			// Index 320. Unlike norway_0 above, poland_0 uses empty strings rather than "-" in its
			// Spanish column.
			Rows.Add(new CountriesRow("poland", "Poland", "Pologne", "Polonia", "", "Polônia", ""));
			Rows.Add(new CountriesRow("poland_0", "University of Warsaw", "Université de Varsovie", "", "", "Universidade de Varsósia", ""));
			Rows.Add(new CountriesRow("poland_1", "Supercomputing and Networking Center of Poznan", "Centre de Superinformatique et de Réseau de Poznan", "-", "", "Centro de Networking e Supercomputação de Poznan", ""));
			Rows.Add(new CountriesRow("poland_UN", "PL", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("portugal", "Portugal", "Portugal", "Portugal", "", "Portugal", ""));
			Rows.Add(new CountriesRow("portugal_0", "US Air Base of Lajes", "Base Militaire Aérienne de Lajes", "-", "", "Base Aérea Americana de Lajes", ""));
			Rows.Add(new CountriesRow("portugal_UN", "PT", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("romania", "Romania", "Roumanie", "Romanía", "", "Romania", ""));
			Rows.Add(new CountriesRow("romania_0", "University Politehnica at Bucharest", "Université Polytechnique à Bucharest", "-", "", "Universidade Politécnica em Bucareste", ""));
			Rows.Add(new CountriesRow("romania_UN", "RO", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("sanmarino", "Sanmarino", "Saint-Marin", "San Marino", "", "Sanmarino", ""));
			Rows.Add(new CountriesRow("sanmarino_0", "Geophysical Research Station C17", "Station de Recherche Geophysique C17", "", "", "Estação de Pesquisa Geofísica C17", ""));
			Rows.Add(new CountriesRow("sanmarino_UN", "SM", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("serbia", "Serbia", "Serbie", "Serbia", "", "Sérvia", ""));
			Rows.Add(new CountriesRow("serbia_0", "Faculty of Technical Sciences at Novi Sad", "Faculté de Sciences Techniques à Novi Sad", "", "", "Faculdaade de Ciências Técnicas em Novi Sad", ""));
			Rows.Add(new CountriesRow("serbia_UN", "RS", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("slovakia", "Slovakia", "Slovaquie", "Eslovaquia", "", "Eslováquia", ""));
			Rows.Add(new CountriesRow("slovakia_0", "Institute of Experimental Physics, SAS", "Institut de Physique Expérimentale, SAS", "", "", "Instituto de Físicas Experimentas SAS", ""));
			Rows.Add(new CountriesRow("slovakia_UN", "SK", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("slovenia", "Slovenia", "Slovénie", "Eslovenia", "", "Eslovénia", ""));
			Rows.Add(new CountriesRow("slovenia_0", "Jozef Stefan Institute", "Institut Jozef Stefan", "", "", "Instituto Jozef Stefan", ""));
			Rows.Add(new CountriesRow("slovenia_UN", "SI", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("spain", "Spain", "Espagne", "España", "", "Espanha", ""));
			Rows.Add(new CountriesRow("spain_0", "Institute for Corpuscular Physics of Paterna", "Institut des Physiques Corpusculaires de Paterna", "", "", "Instituto de Física Corpuscular de Paterna", ""));
			Rows.Add(new CountriesRow("spain_UN", "ES", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("sweden", "Sweden", "Suède", "Suecia", "", "Suécia", ""));
			Rows.Add(new CountriesRow("sweden_0", "Swedish National Defence Research Institute at Stockholm", "Institut National de Recherche de la Défense à Stockholm", "-", "", "Instituto Sueco de Pesquisa em Defesa Nacional em Estocolmo", ""));
			Rows.Add(new CountriesRow("sweden_UN", "SE", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("switzerland", "Switzerland", "Suisse", "Suiza", "", "Suíça", ""));
			Rows.Add(new CountriesRow("switzerland_0", "Carthage Project", "Projet Carthage", "", "", "Projeto Cartago", ""));
			Rows.Add(new CountriesRow("switzerland_UN", "CH", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("ukraine", "Ukraine", "Ukraine", "Ucrania", "", "Ucrânia", ""));
			Rows.Add(new CountriesRow("ukraine_0", "Kyiv Polytechnic Institute", "Institut Polytechnique de Kiev", "", "", "Instituto Politêcnico Kyiv", ""));
			Rows.Add(new CountriesRow("ukraine_UN", "UA", "-", "-", "-", "-", "-"));
			// Index 354. Three facility rows follow at 355 to 357, and unitedkingdom_UN at 358.
			Rows.Add(new CountriesRow("unitedkingdom", "United Kingdom", "Royaume-Uni", "Reino Unido", "-", "Reino Unido", ""));
			Rows.Add(new CountriesRow("unitedkingdom_0", "Rutherford Appleton Laboratory", "Laboratoire de Rutherford Appleton", "-", "-", "Laboratório Rutherford Appleton", "-"));
			Rows.Add(new CountriesRow("unitedkingdom_1", "University of Cambridge", "Université de Cambridge", "", "", "Universidade de Cambridge", ""));
			Rows.Add(new CountriesRow("unitedkingdom_2", "University of Sheffield", "Université de Sheffield", "", "", "Universidade de Sheffeld", ""));
			Rows.Add(new CountriesRow("unitedkingdom_UN", "GB", "-", "-", "-", "-", "-"));
			// Index 359, the last European group, whose _UN row at 361 closes the block.
			Rows.Add(new CountriesRow("vaticancity", "Vaticancity", "Vatican", "Vaticano", "", "Cidade do Vaticano", ""));
			Rows.Add(new CountriesRow("vaticancity_0", "Data Processing Center of the Holy archives", "Centre de Traitement des Données des Archives Saintes", "", "", "Centro de Processamento de Dados dos arquivos Sagrados", ""));
			Rows.Add(new CountriesRow("vaticancity_UN", "VA", "-", "-", "-", "-", "-"));
			// Index 362, the first row of the Pacific block, which runs through vanuatu_UN at 400.
			Rows.Add(new CountriesRow("australia", "Australia", "Australie", "", "", "Austrália", ""));
			Rows.Add(new CountriesRow("australia_0", "ATLAS, University of Melbourne", "ATLAS, Université de Melbourne", "", "", "ATLAS, Universidade de Melbourne", ""));
			Rows.Add(new CountriesRow("australia_UN", "AU", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("fiji", "Fiji", "Fidji", "", "", "Fiji", ""));
			Rows.Add(new CountriesRow("fiji_0", "RFMF Headquarters", "Quartier Général de la RFMF", "", "", "Quartéis Generais RFMF", ""));
			Rows.Add(new CountriesRow("fiji_UN", "FJ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("kiribati", "Kiribati", "Kiribati", "", "", "Kiribati", ""));
			Rows.Add(new CountriesRow("kiribati_0", "Phœnix Military Base", "Base Militaire de Phœnix", "", "", "Base Militar de Phoenix", ""));
			Rows.Add(new CountriesRow("kiribati_UN", "KI", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("marshallislands", "Marshall Islands", "Îles Marshall", "", "", "Ilhas Marshall", ""));
			Rows.Add(new CountriesRow("marshallislands_0", "College at Majuro Atoll", "Faculté de l'atoll de Majuro", "", "", "Colégio em Majuro Atoll", ""));
			Rows.Add(new CountriesRow("marshallislands_UN", "MH", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("micronesia", "Micronesia", "Micronésie", "", "", "Micronésia", ""));
			Rows.Add(new CountriesRow("micronesia_0", "Experimental Ecology Research Station of Palikir", "Station de Recherche en Ecologie Expérimentale de Palikir", "", "", "Estação de Pesquisa Ecológica Experimental de Palikir", ""));
			Rows.Add(new CountriesRow("micronesia_UN", "FM", "-", "-", "-", "-", "-"));
			// Index 377. The next row's key is "naurau_0", the same spelling as the enum member at
			// 378, so the positions stay aligned.
			Rows.Add(new CountriesRow("nauru", "Nauru", "Nauru", "", "", "Nauru", ""));
			// Index 378. GetRow(rowIds.naurau_0) and GetRow("naurau_0") both reach this row.
			Rows.Add(new CountriesRow("naurau_0", "University of the South Pacific", "Université du Pacifique Sud", "", "", "Universidade do Pacífico Sul", ""));
			Rows.Add(new CountriesRow("nauru_UN", "NR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("newzealand", "New Zealand", "Nouvelle-Zélande", "", "", "Nova Zelândia", ""));
			Rows.Add(new CountriesRow("newzealand_0", "Institute of Geological and Nuclear Sciences of Wellington", "Institut des Sciences Géologiques et Nucléaires de Wellington", "", "", "Instituto de Ciência Geológica e Nuclear de Wellington", ""));
			Rows.Add(new CountriesRow("newzealand_UN", "NZ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("palau", "Palau", "Palaos", "", "", "Palau", ""));
			Rows.Add(new CountriesRow("palau_0", "Experimental Ecology Research Station of Koror", "Station de Recherche en Ecologie Expérimentale de Koror", "", "", "Estação de Pesquisa Ecológica Experimental de Konor", ""));
			Rows.Add(new CountriesRow("palau_UN", "PW", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("papuanewguinea", "Papua New Guinea", "Papouasie-Nouvelle-Guinée", "", "", "Papua Nova Guiné", ""));
			Rows.Add(new CountriesRow("papuanewguinea_0", "Ramu 1 Power Station at Yonki", "Station Electrique Ramu 1 à Yonki", "", "", "Usina de Força Ramu 1 em Yonki", ""));
			Rows.Add(new CountriesRow("papuanewguinea_UN", "PG", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("samoa", "Samoa", "Samoa", "", "", "Samoa", ""));
			Rows.Add(new CountriesRow("samoa_0", "Afulilo Dam", "Barrage d'Afulilo", "", "", "Represa Afulilo", ""));
			Rows.Add(new CountriesRow("samoa_UN", "WS", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("solomonislands", "Solomon Islands", "Îles Salomon", "", "", "Ilhas Solomon", ""));
			Rows.Add(new CountriesRow("solomonislands_0", "Guadalcanal Maritime College", "Collège Maritime de Guadalcanal", "", "", "Faculdade Marítima de Guadalcanal", ""));
			Rows.Add(new CountriesRow("solomonislands_UN", "SB", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("tuvalu", "Tuvalu", "Tuvalu", "", "", "Tuvalu", ""));
			Rows.Add(new CountriesRow("tuvalu_0", "Oceanography Research Center of Funafut", "Centre de Recherche Océanographique de Funafuti", "", "", "Centro de Pesquisa de Oceanografia de Funafut", ""));
			Rows.Add(new CountriesRow("tuvalu_UN", "TV", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("vanuatu", "Vanuatu", "Vanuatu", "", "", "Vanuatu", ""));
			Rows.Add(new CountriesRow("vanuatu_0", "Oceanography Research Center of Port-Vila", "Centre de Recherche Océanographique de Port-Vila", "", "", "Centro de Pesquisa de Oceanografia de Port-Vila", ""));
			Rows.Add(new CountriesRow("vanuatu_UN", "VU", "-", "-", "-", "-", "-"));
			// Index 401, the first row of the African block, which ends at zimbabwe_UN, index 563.
			Rows.Add(new CountriesRow("algeria", "Algeria", "Algérie", "", "", "Argéria", ""));
			Rows.Add(new CountriesRow("algeria_0", "Yahia Fares de Médéa University", "Université Yahia Fares de Médéa", "", "", "Universidade Yahia Fares de Médéa", ""));
			Rows.Add(new CountriesRow("algeria_UN", "DZ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("angola", "Angola", "Angola", "", "", "Angola", ""));
			Rows.Add(new CountriesRow("angola_0", "Agostinho Neto University", "Université Agostinho Neto", "", "", "", ""));
			Rows.Add(new CountriesRow("angola_UN", "AO", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("benin", "Benin", "Bénin", "", "", "Benin", ""));
			// Index 408. All six text columns are empty strings, yet the row still takes its
			// position. Deleting it would shift every later row down by one, and rowIds.benin_UN
			// (409) would then return a different country's row.
			Rows.Add(new CountriesRow("benin_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("benin_UN", "BJ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("botswana", "Botswana", "Botswana", "", "", "Botsuana", ""));
			Rows.Add(new CountriesRow("botswana_0", "International University of Science & Technology at Gaborone", "Université Internationale des Sciences et de Technologie à Gaborone", "", "", "Universidade Internacional de Ciência e Tecnologia em Gaborone", ""));
			Rows.Add(new CountriesRow("botswana_UN", "BW", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("burkinafaso", "Burkina Faso", "Burkina Faso", "", "", "Burkina Faso", ""));
			Rows.Add(new CountriesRow("burkinafaso_0", "Centre for Renewable Energy of Ouagadougou", "Centre pour les Energies Renouvelables de Ouagadougou", "", "", "", ""));
			Rows.Add(new CountriesRow("burkinafaso_UN", "BF", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("burundi", "Burundi", "Burundi", "", "", "Burundi", ""));
			Rows.Add(new CountriesRow("burundi_0", "University of Bujumbura", "Université de Bujumbura", "", "", "", ""));
			Rows.Add(new CountriesRow("burundi_UN", "BI", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("caboverde", "Cabo Verde", "Cap-Vert", "", "", "Cabo Verde", ""));
			Rows.Add(new CountriesRow("caboverde_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("caboverde_UN", "CV", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("cameroon", "Cameroon", "Cameroun", "", "", "Camarões", ""));
			Rows.Add(new CountriesRow("cameroon_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("cameroon_UN", "CM", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("car", "Central African Republic", "République Centrafricaine", "", "", "República Central Africana", ""));
			Rows.Add(new CountriesRow("car_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("car_UN", "CF", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("chad", "Chad", "Tchad", "", "", "Chade", ""));
			Rows.Add(new CountriesRow("chad_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("chad_UN", "TD", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("comoros", "Comoros", "Comores", "", "", "Comores", ""));
			Rows.Add(new CountriesRow("comoros_0", "University of Moroni", "Université de Moroni", "", "", "", ""));
			Rows.Add(new CountriesRow("comoros_UN", "KM", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("democraticcongo", "Democratic Republic of the Congo", "République démocratique du Congo", "", "", "República Democrática do Congo", ""));
			Rows.Add(new CountriesRow("democraticcongo_0", "Regional Center for Nuclear Studies of Kinshasa", "Centre de Recherche Nucléaire de Kinshasa", "", "", "Centro Regional para Estudos Nucleares de Kinshasa", ""));
			Rows.Add(new CountriesRow("democraticcongo_UN", "CD", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("republiccongo", "Republic of the Congo", "République du Congo", "", "", "República do Congo", ""));
			Rows.Add(new CountriesRow("republiccongo_0", "Inga Dams", "Barrages d'Inga", "", "", "Represas Inga", ""));
			Rows.Add(new CountriesRow("republiccongo_UN", "CG", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("coteivoire", "Ivory Coast", "Côte d'Ivoire", "", "", "Costa do Marfim", ""));
			Rows.Add(new CountriesRow("coteivoire_0", "National Calculation Center of Abidjan", "Centre National de Calcul d'Abidjan", "", "", "Centro Nacional de Cálculo de Abidjan", ""));
			Rows.Add(new CountriesRow("coteivoire_UN", "CI", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("djibouti", "Djibouti", "Djibouti", "", "", "Djibouti", ""));
			Rows.Add(new CountriesRow("djibouti_0", "Djibouti University of Technology", "Université de Technologie de Djibouti", "", "", "Universidade de Tecnologia de Djibouti", ""));
			Rows.Add(new CountriesRow("djibouti_UN", "DJ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("egypt", "Egypt", "Égypte", "", "", "Egito", ""));
			Rows.Add(new CountriesRow("egypt_0", "Alexandria International School of Information Science", "École Internationale des Sciences de l'Information d'Alexandrie", "", "", "Escola Internacional de Alexandria da Ciência da Informação", ""));
			Rows.Add(new CountriesRow("egypt_UN", "EG", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("equatorialguinea", "Equatorial Guinea", "Guinée équatoriale", "", "", "Guiné Equatorial", ""));
			Rows.Add(new CountriesRow("equatorialguinea_0", "State University of Malabo", "Université Nationale de Malabo", "", "", "Universidade Estadual de Malabo", ""));
			Rows.Add(new CountriesRow("equatorialguinea_UN", "GQ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("eritrea", "Eritrea", "Érythrée", "", "", "Eritréia", ""));
			Rows.Add(new CountriesRow("eritrea_0", "Mai-Nefhi Technical College", "Institut de Technologie de Mai Nefhi", "", "", "Faculdade Técnica Mai-Nefhi", ""));
			Rows.Add(new CountriesRow("eritrea_UN", "ER", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("eswatini", "Eswatini", "Swaziland", "", "", "Eswatini", ""));
			Rows.Add(new CountriesRow("eswatini_0", "Royal Science & Technology Park", "Parc Royal de la Science et de la Technologie", "", "", "Parque Nobre de Ciência e Tecnologia", ""));
			Rows.Add(new CountriesRow("eswatini_UN", "SZ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("ethiopia", "Ethiopia", "Éthiopie", "", "", "Etiópia", ""));
			Rows.Add(new CountriesRow("ethiopia_0", "Academy of Sciences of Addis-Abeba", "Académie des Sciences de Addis-Abeba", "", "", "", ""));
			Rows.Add(new CountriesRow("ethiopia_UN", "ET", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("gabon", "Gabon", "Gabon", "", "", "Gabão", ""));
			Rows.Add(new CountriesRow("gabon_0", "Medical Research Center of Lambaréné", "Centre de Recherches Médicales de Lambaréné", "", "", "Centro de Pesquisa Médica de Lambaréné", ""));
			Rows.Add(new CountriesRow("gabon_UN", "GA", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("gambia", "Gambia", "Gambie", "", "", "Gâmbia", ""));
			Rows.Add(new CountriesRow("gambia_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("gambia_UN", "GM", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("ghana", "Ghana", "Ghana", "", "", "Gana", ""));
			Rows.Add(new CountriesRow("ghana_0", "Space Science and Technology Centre of Accra", "Centre des Sciences et des Technologies Spatiales d'Accra", "", "", "Centro de Ciência Espacial e Tecnologia de Accra", ""));
			Rows.Add(new CountriesRow("ghana_UN", "GH", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("guinea", "Guinea", "Guinée", "", "", "Guiné", ""));
			Rows.Add(new CountriesRow("guinea_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("guinea_UN", "GK", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("guineabissau", "Guinea-Bissau", "Guinée-Bissau", "", "", "Guiné-Bissau", ""));
			Rows.Add(new CountriesRow("guineabissau_0", "Military Base of the FARP", "Base Militaire des FARP", "", "", "Base Militar da FARP", ""));
			Rows.Add(new CountriesRow("guineabissau_UN", "GW", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("kenya", "Kenya", "Kenya", "", "", "Quênia", ""));
			Rows.Add(new CountriesRow("kenya_0", "University of Nairobi", "Université de Nairobi", "", "", "Universidade de Nairobi", ""));
			Rows.Add(new CountriesRow("kenya_UN", "KE", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("lesotho", "Lesotho", "Lesotho", "", "", "Lesoto", ""));
			Rows.Add(new CountriesRow("lesotho_0", "National University at Maseru", "Université Nationale à Maseru", "", "", "Universidade Nacional em Maseru", ""));
			Rows.Add(new CountriesRow("lesotho_UN", "LS", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("liberia", "Liberia", "Liberia", "", "", "Libéria", ""));
			Rows.Add(new CountriesRow("liberia_0", "Military Base of the AFL", "Base Militaire des AFL", "", "", "Base Militar da AFL", ""));
			Rows.Add(new CountriesRow("liberia_UN", "LR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("libya", "Libya", "Lybie", "", "", "Líbia", ""));
			Rows.Add(new CountriesRow("libya_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("libya_UN", "LY", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("madagascar", "Madagascar", "Madagascar", "", "", "Madagascar", ""));
			Rows.Add(new CountriesRow("madagascar_0", "Biodiversity Institute of Bibikely ", "Institut de la Biodiversité de Biblike", "", "", "Intituto de Biodiversidade de Bibikely", ""));
			Rows.Add(new CountriesRow("madagascar_UN", "MG", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("malawi", "Malawi", "Malawi", "", "", "Malawi", ""));
			Rows.Add(new CountriesRow("malawi_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("malawi_UN", "MW", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("mali", "Mali", "Mali", "", "", "Mali", ""));
			Rows.Add(new CountriesRow("mali_0", "Military Base of the ASFM at Bamako", "Base Militaire des FASM à Bamako", "", "", "Base Militar da ASFM em Bamako", ""));
			Rows.Add(new CountriesRow("mali_UN", "ML", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("mauritania", "Mauritania", "Mauritanie", "", "", "Mauritânia", ""));
			Rows.Add(new CountriesRow("mauritania_0", "College of Science and Technology of Nouakchott", "Université des Sciences et Technologies de Nouakchott", "", "", "Faculdade de Ciência e Tecnologia de Nouakchott", ""));
			Rows.Add(new CountriesRow("mauritania_UN", "MR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("mauritius", "Mauritius", "Maurice", "", "", "Maurício", ""));
			Rows.Add(new CountriesRow("mauritius_0", "Institute of Training and Development", "Institut de la Formation et du Développement", "", "", "Instituto de Treinamento e Desenvolvimento", ""));
			Rows.Add(new CountriesRow("mauritius_UN", "MU", "-", "-", "-", "-", "-"));
			// Index 503. Two facility rows follow at 504 and 505, and morocco_UN at 506.
			Rows.Add(new CountriesRow("morocco", "Morocco", "Maroc", "", "", "Marrocos", ""));
			Rows.Add(new CountriesRow("morocco_0", "Royal Institute of the Amazigh Culture", "Institut Royal de la Culture Amazighe", "", "", "Instituto Real da Cultura Amazigh", ""));
			Rows.Add(new CountriesRow("morocco_1", "Al Akhawayn University", "Université Al Akhawayn", "", "", "Universidade Al Akhawayn", ""));
			Rows.Add(new CountriesRow("morocco_UN", "MA", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("mozambique", "Mozambique", "Mozambique", "", "", "Moçambique", ""));
			Rows.Add(new CountriesRow("mozambique_0", "Informatics Centre of Eduardo Mondlane University", "Centre d'Informatique de l'Université Eduardo Mondlane", "", "", "Centro de Informática da Universidade Eduardo Mondlane", ""));
			Rows.Add(new CountriesRow("mozambique_UN", "MZ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("namibia", "Namibia", "Namibie", "", "", "Namíbia", ""));
			Rows.Add(new CountriesRow("namibia_0", "Gobabeb Training and Research Center", "Centre de Formation et de Recherche Gobabeb", "", "", "Centro de Treinamento e Pesquisa Gobabeb", ""));
			Rows.Add(new CountriesRow("namibia_UN", "NA", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("niger", "Niger", "Niger", "", "", "Níger", ""));
			Rows.Add(new CountriesRow("niger_0", "Air Base 201 of Agadez", "Base Aérienne 201 d'Agadez", "", "", "Base Aérea 201 de Agadez", ""));
			Rows.Add(new CountriesRow("niger_UN", "NE", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("nigeria", "Nigeria", "Nigeria", "", "", "Nigéria", ""));
			Rows.Add(new CountriesRow("nigeria_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("nigeria_UN", "NG", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("rwanda", "Rwanda", "Rwanda", "", "", "Ruanda", ""));
			Rows.Add(new CountriesRow("rwanda_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("rwanda_UN", "RW", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("saotome", "São Tomé and Príncipe", "Sao Tomé-et-Principe", "", "", "São Tomé e Príncipe", ""));
			Rows.Add(new CountriesRow("saotome_0", "University of São Tomé", "Université de São Tomé", "", "", "", ""));
			Rows.Add(new CountriesRow("saotome_UN", "ST", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("senegal", "Senegal", "Sénégal", "", "", "Senegal", ""));
			Rows.Add(new CountriesRow("senegal_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("senegal_UN", "SN", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("seychelles", "Seychelles", "Seychelles", "", "", "Seychelles", ""));
			Rows.Add(new CountriesRow("seychelles_0", "Institute of Technology of Providence", "Institut de Technologie de Providence", "", "", "Instituto de Tecnologia da Província", ""));
			Rows.Add(new CountriesRow("seychelles_UN", "SC", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("sierraleone", "Sierra Leone", "Sierra Leone", "", "", "Sierra Leone", ""));
			Rows.Add(new CountriesRow("sierraleone_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("sierraleone_UN", "SL", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("somalia", "Somalia", "Somalie", "", "", "Somália", ""));
			Rows.Add(new CountriesRow("somalia_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("somalia_UN", "SO", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("southafrica", "South Africa", "Afrique du Sud", "", "", "África do Sul", ""));
			Rows.Add(new CountriesRow("southafrica_0", "CSIR Campus", "Campus du CSIR", "", "", "Campus CSIR", ""));
			Rows.Add(new CountriesRow("southafrica_UN", "ZA", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("southsudan", "South Sudan", "Soudan du Sud", "", "", "Sudão do Sul", ""));
			Rows.Add(new CountriesRow("southsudan_0", "John Garang University of Science and Technology ", "Université des Sciences et Technologies John Garang", "", "", "", ""));
			Rows.Add(new CountriesRow("southsudan_UN", "SS", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("sudan", "Sudan", "Soudan", "", "", "Sudão", ""));
			Rows.Add(new CountriesRow("sudan_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("sudan_UN", "SD", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("tanzania", "Tanzania", "Tanzanie", "", "", "Tanzânia", ""));
			Rows.Add(new CountriesRow("tanzania_0", "College of Communication Technologies of Dar es Salaam", "Université des Technologies de la Communication de Dar es Salaam", "", "", "Faculdade de Tecnologias de Comunicação de Dar es Salaam", ""));
			Rows.Add(new CountriesRow("tanzania_UN", "TZ", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("togo", "Togo", "Togo", "", "", "Togo", ""));
			Rows.Add(new CountriesRow("togo_0", "University of Science and Technology of Lomé", "Université des Sciences et Technologies de Lomé", "", "", "Universidade de Ciência e Tecnologia de Lomé", ""));
			Rows.Add(new CountriesRow("togo_UN", "TG", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("tunisia", "Tunisia", "Tunisie", "", "", "Tunísia", ""));
			Rows.Add(new CountriesRow("tunisia_0", "El Khawarizmi Computing Center", "Centre de calcul El Khawarizmi", "", "", "Centro Computacional El Khawarizmi", ""));
			Rows.Add(new CountriesRow("tunisia_UN", "TM", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("uganda", "Uganda", "Ouganda", "", "", "Uganda", ""));
			Rows.Add(new CountriesRow("uganda_0", "Industrial Research Institute of Kampala", "Institut de Recherche Industrielle de Kampala", "", "", "Instituto de Pesquisa Industrial de Kamapala", ""));
			Rows.Add(new CountriesRow("uganda_UN", "UG", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("zambia", "Zambia", "Zambie", "", "", "Zâmbia", ""));
			Rows.Add(new CountriesRow("zambia_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("zambia_UN", "ZM", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("zimbabwe", "Zimbabwe", "Zimbabwe", "", "", "Zimbábue", ""));
			Rows.Add(new CountriesRow("zimbabwe_0", "", "", "", "", "", ""));
			Rows.Add(new CountriesRow("zimbabwe_UN", "ZW", "-", "-", "-", "-", "-"));
			// Index 564, the first South American row. The block ends at venezuela_UN, 602.
			Rows.Add(new CountriesRow("argentina", "Argentina", "Argentine", "", "", "Argentina", ""));
			Rows.Add(new CountriesRow("argentina_0", "Computational Simulation Center of Buenos Aires", "Centre de Simulation Informatique de Buenos Aires", "", "", "Centro de Simulação Computacional de Buenos Aires", ""));
			Rows.Add(new CountriesRow("argentina_UN", "AR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("bolivia", "Bolivia", "Bolivie", "", "", "Bolívia", ""));
			Rows.Add(new CountriesRow("bolivia_0", "Amazonia Santa Cruz Research Center", "Centre de Recherche de Santa Cruz, Amazonie", "", "", "Centro de Pesquisa Amazonia Santa Cruz", ""));
			Rows.Add(new CountriesRow("bolivia_UN", "BO", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("brazil", "Brazil", "Brésil", "", "", "Brasil", ""));
			Rows.Add(new CountriesRow("brazil_0", "São Paulo Research and Analysis Center", "Centre de Recherche et d'Analyse de Sao Paulo", "", "", "Centro de Pesquisa e Análise de São Paulo", ""));
			Rows.Add(new CountriesRow("brazil_UN", "BR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("chile", "Chile", "Chilie", "", "", "Chile", ""));
			Rows.Add(new CountriesRow("chile_0", "Federico Santa María Technical University", "Université de Technologie Federico Santa María", "", "", "Universidade Técnica Federico Santa Maria", ""));
			Rows.Add(new CountriesRow("chile_UN", "CL", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("colombia", "Colombia", "Colombie", "", "", "Colômbia", ""));
			Rows.Add(new CountriesRow("colombia_0", "Technological Institute of Putumayo", "Institut de Technologie de Putumayo", "", "", "Instituto Tecnológico de Putumayo", ""));
			Rows.Add(new CountriesRow("colombia_UN", "CO", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("ecuador", "Ecuador", "Équateur", "", "", "Equador", ""));
			Rows.Add(new CountriesRow("ecuador_0", "Amazon Institute of Environment", "Institut Amazonien de l'Environnement", "", "", "Instituto Amazônico do Meio Ambiente", ""));
			Rows.Add(new CountriesRow("ecuador_UN", "EC", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("guyana", "Guyana", "Guyana", "", "", "Guiana", ""));
			Rows.Add(new CountriesRow("guyana_0", "Guyana Shield Initiative Campus", "Campus Guyana Shield Initiative", "", "", "", ""));
			Rows.Add(new CountriesRow("guyana_UN", "GY", "-", "-", "-", "-", "-"));
			// Index 585. guyana's rows at 582 to 584 come just before, and the two groups stay
			// separate because their keys differ.
			Rows.Add(new CountriesRow("guyanafr", "French Guiana", "Guyane Française", "", "", "", ""));
			Rows.Add(new CountriesRow("guyanafr_0", "Guyane CNRS", "CNRS de la Guyane", "", "", "", ""));
			Rows.Add(new CountriesRow("guyanafr_UN", "GF", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("paraguay", "Paraguay", "Paraguay", "", "", "", ""));
			Rows.Add(new CountriesRow("paraguay_0", "National University of Asunción", "Université Nationale d'Asunción", "", "", "", ""));
			Rows.Add(new CountriesRow("paraguay_UN", "PY", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("peru", "Peru", "Pérou", "", "", "", ""));
			Rows.Add(new CountriesRow("peru_0", "Geophysical Institute of Lima", "Institut Géophysique de Lima", "", "", "", ""));
			Rows.Add(new CountriesRow("peru_UN", "PE", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("suriname", "Suriname", "Suriname", "", "", "", ""));
			Rows.Add(new CountriesRow("suriname_0", "Paramaribo Research Laboratory", "Laboratoire de Recherche de Paramaribo", "", "", "", ""));
			Rows.Add(new CountriesRow("suriname_UN", "SR", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("uruguay", "Uruguay", "Uruguay", "", "", "", ""));
			Rows.Add(new CountriesRow("uruguay_0", "Redstone Research Station", "Station de Recherche Redstone", "", "", "", ""));
			Rows.Add(new CountriesRow("uruguay_UN", "UY", "-", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("venezuela", "Venezuela", "Venezuela", "", "", "", ""));
			Rows.Add(new CountriesRow("venezuela_0", "Miralles Research Center", "Centre de Recherche Miralles", "", "", "", ""));
			Rows.Add(new CountriesRow("venezuela_UN", "VE", "-", "-", "-", "-", "-"));
			// Index 603. It stands alone before the Antarctic places, with no bare antarctica row
			// ahead of it.
			Rows.Add(new CountriesRow("antarctica_UN", "AQ", "-", "-", "-", "-", "-"));
			// Index 604. Antarctic rows fill the English and French columns and pass "-" in the
			// other four.
			Rows.Add(new CountriesRow("greenwich", "Greenwich Island", "Ile Greenwich", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("greenwich_0", "G7 Research Station", "Station de Recherche G7", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("dronningMaudLand", "Dronning Maud Land", "Terre de la Reine-Maud", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("dronningMaudLand_0", "Orbis Research Laboratory", "Laboratoire de Recherche Orbis", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("vostok", "Vostok", "Vostok", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("vostok_0", "Sunway Research Station", "Station de Recherche Sunway", "-", "-", "-", "-"));
			// Index 610, keyed "victoriaLand" with an upper-case L. The row at 622 has the same
			// English text under a key that differs only in that letter.
			Rows.Add(new CountriesRow("victoriaLand", "Victoria Land", "Terre de Victoria", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("victoriaLand_0", "Titan Research Station", "Station de Recherche Titan", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("terraAdelie", "Adélie Land", "Terre Adélie", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("terraAdelie_0", "Ernest-Pascal Research Laboratory", "Laboratoire de Recherche Ernest-Pascal", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("georgeVLand", "George V Land", "Terre de George V", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("georgeVLand_0", "Trinity Research Laboratory", "Laboratoire de Recherche Trinity", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("thwaitesGlacier", "Thwaites Glacier", "Glacier Thwaites", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("thwaitesGlacier_0", "Schimacher Military Station", "Station Militaire Schimacher", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("lambertRift", "Lambert Graben", "Lambert Graben", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("lambertRift_0", "Concordia Station", "Station de Recherche Concordia", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("prydzBay", "Prydz Bay", "Baie de Prydz", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("prydzBay_0", "Zhongshan Industrial Complex ", "Complexe Industriel Zhongshan", "-", "-", "-", "-"));
			// Index 622, keyed "victorialand". A case-sensitive lookup for either spelling returns
			// its own row, never this one for the other.
			Rows.Add(new CountriesRow("victorialand", "Victoria Land", "Terre Victoria", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("victorialand_0", "Molodezhnaya Station", "Station Molodezhnaya", "-", "-", "-", "-"));
			// Index 624. Like antarctica_UN, it comes before the places it groups, which here are
			// the five orbit entries at 625 to 644.
			Rows.Add(new CountriesRow("orbitalspace_UN", "SP", "-", "-", "-", "-", "-"));
			// Index 625. Three numbered rows follow for lowEarthOrbit, at 626 to 628.
			Rows.Add(new CountriesRow("lowEarthOrbit", "Low Earth Orbit", "Orbite Terrestre Basse", "-", "-", "-", "-"));
			Rows.Add(new CountriesRow("lowEarthOrbit_0", "International Space Station", "Station Spatiale Internationale", "-", "-", "-", "-"));
			// Index 627. From this row to the end, unfilled columns are empty strings, whereas the
			// rows above use "-".
			Rows.Add(new CountriesRow("lowEarthOrbit_1", "Tiangong 0 Space Station", "Station Spatiale Tiangong 0", "", "", "", ""));
			Rows.Add(new CountriesRow("lowEarthOrbit_2", "Palapa C2 Space Station", "Station Spatiale Palapa C2", "", "", "", ""));
			// Index 629. The key is "mediumEarth", without the "Orbit" suffix the English text
			// carries.
			Rows.Add(new CountriesRow("mediumEarth", "Medium Earth Orbit", "Orbite Terrestre Moyenne", "", "", "", ""));
			Rows.Add(new CountriesRow("mediumEarth_0", "Genesis I Space Station", "Station Spatiale Genesis I", "", "", "", ""));
			Rows.Add(new CountriesRow("mediumEarth_1", "Machijiri Space Station", "Station Spatiale Machijiri", "", "", "", ""));
			Rows.Add(new CountriesRow("mediumEarth_2", "Kawabe Space Station", "Station Spatiale Kawabe", "", "", "", ""));
			// Index 633, followed by geosynchronous_0 to geosynchronous_2 at 634 to 636.
			Rows.Add(new CountriesRow("geosynchronous", "Geosynchronous Orbit", "Orbite Geosynchrone", "", "", "", ""));
			Rows.Add(new CountriesRow("geosynchronous_0", "Skynet C6 Space Station", "Station Spatiale Skynet C6", "", "", "", ""));
			Rows.Add(new CountriesRow("geosynchronous_1", "Astra 7 Military Space Station", "Station Spatiale Militaire Astra 7", "", "", "", ""));
			Rows.Add(new CountriesRow("geosynchronous_2", "Yamai 300K Space Station", "Station Spatiale Yamai 300K", "", "", "", ""));
			// Index 637. The key is spelled "geostationnaryOrbit", the same as the enum member, so
			// parsing and indexing agree.
			Rows.Add(new CountriesRow("geostationnaryOrbit", "Geostationnary Orbit", "Orbite Geostationnaire", "", "", "", ""));
			Rows.Add(new CountriesRow("geostationnaryOrbit_0", "Spaceway IV Space Station", "Station Spatiale Spaceway IV", "", "", "", ""));
			Rows.Add(new CountriesRow("geostationnaryOrbit_1", "Echo Star Space Station", "Station Spatiale Echo Star", "", "", "", ""));
			Rows.Add(new CountriesRow("geostationnaryOrbit_2", "Sky Terra Space Station", "Station Spatiale Sky Terra", "", "", "", ""));
			// Index 641, the last group, whose numbered rows fill 642 to 644.
			Rows.Add(new CountriesRow("highEarthOrbit", "High Earth Orbit", "Orbite Terrestre Haute", "", "", "", ""));
			Rows.Add(new CountriesRow("highEarthOrbit_0", "Vela 1A Military Space Station", "Station Spatiale Militaire Vela 1A", "", "", "", ""));
			Rows.Add(new CountriesRow("highEarthOrbit_1", "Molnia-1S Space Station", "Station Spatiale Molnia-1S", "", "", "", ""));
			// Index 644, the last call. After it, Rows.Count is 645, one row for each rowIds
			// member. New entries belong after this line only if their enum members are appended
			// after highEarthOrbit_2.
			Rows.Add(new CountriesRow("highEarthOrbit_2", "Polivanov C Space Station", "Station Spatiale Polivanov C", "", "", "", ""));
		}

		/// <summary>
		/// Looks up a row by the text of its key and returns it as IGoogle2uRow, which CountriesRow
		/// implements, or the assignment below would not compile. The string goes through
		/// Enum.Parse to a rowIds value, and that value's integer is the list index: "usa" parses
		/// to rowIds.usa, 66, and the method returns Rows[66]. It does the same work as
		/// GetRow(string) and differs only in the declared return type.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			// Stays null unless the indexing succeeds, so every failure that the catch handles
			// ends in a null return.
			IGoogle2uRow retVal = null;

			try
			{
				// The two-argument Enum.Parse matches member names case-sensitively. It also
				// accepts a numeric string, which becomes that enum value whether or not a member
				// has it: "66" yields rowIds.usa and Rows[66]. An unknown name throws
				// ArgumentException and null throws ArgumentNullException. A number outside 0 to
				// 644 parses but makes the list indexer throw ArgumentOutOfRangeException. The
				// last two are subclasses of ArgumentException, so the catch takes all three. A
				// numeric string too large for int throws OverflowException instead, which this
				// catch does not take, so it reaches the caller.
				retVal = Rows[(int)System.Enum.Parse(typeof(rowIds),in_RowString)];
			}
			catch (System.ArgumentException)
			{
				// Logs through Unity's error log and falls through to return null. For a null
				// argument, string concatenation treats null as empty, so the message begins with
				// " is not a member". A numeric string such as "-1" that parses but falls outside
				// the list logs "-1 is not a member of the rowIds enumeration.".
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}

			// Null here means the failure was already logged, so callers need a null check before
			// using the row.
			return retVal;
		}

		/// <summary>
		/// Enum overload that does no parsing: the member's integer value is the list position.
		/// rowIds.highEarthOrbit_2 (644) returns the last row, and rowIds.antiguabarbuda (0) the
		/// first. The row comes back typed as IGoogle2uRow, like the string overload.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow retVal = null;

			try
			{
				// Indexing a List<T> by position takes constant time. Correctness rests entirely
				// on the constructor having added rows in the order the enum declares its members.
				retVal = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}

			return retVal;
		}

		/// <summary>
		/// Same position lookup as GetGenRow(rowIds), but returns the concrete CountriesRow, so
		/// callers reach its members without a cast. rowIds.canada casts to 12 and returns the row
		/// built by the thirteenth Add call.
		/// </summary>
		public CountriesRow GetRow(rowIds in_RowID)
		{
			CountriesRow retVal = null;

			try
			{
				// The cast gives the member's declared position, for example rowIds.vaticancity_UN
				// gives 361, the last European row.
				retVal = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}

			return retVal;
		}

		/// <summary>
		/// Concrete-typed counterpart of GetGenRow(string), with the same parsing, the same caught
		/// exceptions and the same null result on failure. GetRow("greenwich_0") returns Rows[605].
		/// GetRow("Greenwich_0") fails on case, logs, and returns null.
		/// </summary>
		public CountriesRow GetRow(string in_RowString)
		{
			CountriesRow retVal = null;

			try
			{
				// Enum.Parse returns an object that boxes a rowIds value. The (int) cast unboxes
				// it straight to the integer, which works because rowIds uses the default int
				// underlying type.
				retVal = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				// A misspelled name and an out-of-range number produce the same log text and the
				// same null result, so the log line alone does not tell the two apart.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}

			return retVal;
		}

		/// <summary>
		/// Entry point for all callers. The first read triggers NestedCountries' type initializer,
		/// which runs the constructor and its 645 Add calls. Every later read returns that same
		/// object without rebuilding anything. Because the object is shared, its public rowNames
		/// and Rows fields are shared too, and a change made through one caller's reference is seen
		/// by all.
		/// </summary>
		public static Countries Instance
		{
			get
			{
				// Reading the nested field here is the only access to NestedCountries, so this
				// line is where construction of the table actually happens on first use.
				return NestedCountries.instance;
			}
		}
	}
}
