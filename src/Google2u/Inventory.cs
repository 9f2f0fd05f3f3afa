/*
 * Holds a fixed table of translated inventory text, one row per id, and looks rows up either by
 * enum value or by name. The rowIds enum, the rowNames array and the constructor's Rows.Add calls
 * are three parallel lists kept in the same order. Because of that, an id's integer value is the
 * index of its row in Rows. The private constructor fills Rows once, and callers reach that one
 * object through Instance, which creates it the first time it is read. GetRow returns the typed
 * InventoryRow and GetGenRow returns the same row through the IGoogle2uRow interface; the string
 * overloads first turn a name into a rowIds value with Enum.Parse.
 */
using System;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Sealed implementation of IGoogle2uDB whose data lives entirely in code. Lookups never search
	/// by text: every one of them ends in a positional index into Rows, so correctness depends on
	/// the enum and the constructor agreeing on order.
	/// </summary>
	public sealed class Inventory : IGoogle2uDB
	{
		/// <summary>
		/// Members have no explicit values, so C# numbers them from 0 in declaration order.
		/// book_punicWarsT1 is 0, book_punicWarsT1DESCR is 1, and the 187th and last member,
		/// sissiDESCR, is 186. Inserting a member anywhere but the end shifts every later value by
		/// one. Unless a row is added in the constructor at the same position, every later id then
		/// returns its neighbour's row.
		/// </summary>
		public enum rowIds
		{
			/// <summary>
			/// Most ids come in pairs: a name followed by the same name with DESCR. For these pairs
			/// the description's value is the name's value plus one; for example book_mobyDick is
			/// 12 and book_mobyDickDESCR is 13.
			/// </summary>
			book_punicWarsT1,
			book_punicWarsT1DESCR,
			book_punicWarsT2,
			book_punicWarsT2DESCR,
			book_crayManualT1,
			book_crayManualT1DESCR,
			book_crayManualT2,
			book_crayManualT2DESCR,
			book_vikingTales,
			book_vikingTalesDESCR,
			book_julesVernes,
			book_julesVernesDESCR,
			book_mobyDick,
			book_mobyDickDESCR,
			book_redOctober,
			book_redOctoberDESCR,
			book_ants,
			book_antsDESCR,
			book_sumoMag,
			book_sumoMagDESCR,
			book_diaryYumi,
			book_diaryYumiDESCR,
			book_diaryUlrich,
			book_diaryUlrichDESCR,
			book_diarySissi,
			book_diarySissiDESCR,
			book_7wonders,
			book_7wondersDESCR,
			book_quantumMechanics,
			book_quantumMechanicsDESCR,
			book_talkDog,
			book_talkDogDESCR,
			book_notebook,
			book_notebookDESCR,
			/// <summary>
			/// The ids from scCard through repairToolsDESCR keep the name-then-DESCR pairing.
			/// scCard is 34 and scCardDESCR is 35, so each name still sits on an even value here.
			/// </summary>
			scCard,
			scCardDESCR,
			scCardDamaged,
			scCardDamagedDESCR,
			repairTools,
			repairToolsDESCR,
			floppyDisk,
			floppyDiskDESCR,
			lockerKey,
			lockerKeyDESCR,
			roomKey,
			roomKeyDESCR,
			screenCable,
			screenCableDESCR,
			chip_scanner,
			chip_scannerDESCR,
			chip_xana,
			chip_xanaDESCR,
			nuclearSuit,
			nuclearSuitDESCR,
			nuclearPile,
			nuclearPileDESCR,
			phoneYumi,
			phoneYumiDESCR,
			phoneYumiDamaged,
			phoneYumiDamagedDESCR,
			phoneWilliam,
			phoneWilliamDESCR,
			phoneWilliamDamaged,
			phoneWilliamDamagedDESCR,
			phoneOdd,
			phoneOddDESCR,
			phoneOddDamaged,
			phoneOddDamagedDESCR,
			phoneAelita,
			phoneAelitaDESCR,
			phoneAelitaDamaged,
			phoneAelitaDamagedDESCR,
			phoneUlrich,
			phoneUlrichDESCR,
			phoneUlrichDamaged,
			phoneUlrichDamagedDESCR,
			phoneJeremy,
			phoneJeremyDESCR,
			phoneJeremyDamaged,
			phoneJeremyDamagedDESCR,
			smartphone,
			smartphoneDESCR,
			smartphoneAelita,
			smartphoneAelitaDESCR,
			smartphoneJeremy,
			smartphoneJeremyDESCR,
			smartphoneJeremyDamaged,
			smartphoneJeremyDamagedDESCR,
			smartphoneWilliam,
			smartphoneWilliamDESCR,
			glassesJeremy,
			glassesJeremyDESCR,
			laptop,
			laptopDESCR,
			laptopDamaged,
			laptopDamagedDESCR,
			kiwisFood,
			kiwisFoodDESCR,
			sodaCan,
			sodaCanDESCR,
			keyFactory,
			keyFactoryDESCR,
			samPhoto,
			samPhotoDESCR,
			/// <summary>
			/// giftYumi (104) and giftAelita (105) have no DESCR partners, so the
			/// name-then-description pattern breaks here. Computing a description as id + 1 would
			/// turn giftYumi into giftAelita. After this point, pair names sit on even values only
			/// until the next unpaired run.
			/// </summary>
			giftYumi,
			giftAelita,
			/// <summary>
			/// Pairing resumes with neuralHelmet at 106 and neuralHelmetDESCR at 107 and continues
			/// through the disc entries.
			/// </summary>
			neuralHelmet,
			neuralHelmetDESCR,
			neuralHelmetCable,
			neuralHelmetCableDESCR,
			disc_reboot,
			disc_rebootDESCR,
			disc_materAelita,
			disc_materAelitaDESCR,
			disc_materFranz,
			disc_materFranzDESCR,
			disc_materWilliam,
			disc_materWilliamDESCR,
			disc_neuralRttp,
			disc_neuralRttpDESCR,
			disc_enhancedRttp,
			disc_enhancedRttpDESCR,
			disc_enhancedRttpMk2,
			disc_enhancedRttpMk2DESCR,
			disc_multiAgent,
			disc_multiAgentDESCR,
			disc_multiAgentMk2,
			disc_multiAgentMk2DESCR,
			disc_unnamed,
			disc_unnamedDESCR,
			disc_paco,
			disc_pacoDESCR,
			disc_subsonics,
			disc_subsonicsDESCR,
			disc_aelitaRemix,
			disc_aelitaRemixDESCR,
			disc_oddRemix,
			disc_oddRemixDESCR,
			fuse,
			fuseDESCR,
			energyBar,
			energyBarDESCR,
			usbKey,
			usbKeyDESCR,
			empBomb,
			empBombDESCR,
			skateboard,
			skateboardDESCR,
			/// <summary>
			/// damaged (148) and broken (149) are single entries with no DESCR row. That shifts
			/// fakeId to 150 and fakeIdDESCR to 151.
			/// </summary>
			damaged,
			broken,
			fakeId,
			fakeIdDESCR,
			/// <summary>
			/// The ids from digicode (152) through valve (166) are fifteen single entries with no
			/// DESCR partner. Code that assumes every name has a description at the next value
			/// would read the following entry instead; for example digicode + 1 is mainframe.
			/// </summary>
			digicode,
			mainframe,
			ladder,
			controlBox,
			button,
			hatch,
			scannerBox,
			scannerMasterBox,
			assemblyLineController,
			door,
			fuseHolder,
			dentalLabChair,
			spoilerChest,
			mainframeCables,
			valve,
			/// <summary>
			/// Pairing starts again here: thermometer is 167 and thermometerDESCR is 168, and the
			/// pattern continues to the end of the enum.
			/// </summary>
			thermometer,
			thermometerDESCR,
			/// <summary>
			/// The entries from kawa to sissiDESCR are name/DESCR pairs from 169 to 186. sissiDESCR
			/// at 186 is the highest value, matching the last row the constructor adds.
			/// </summary>
			kawa,
			kawaDESCR,
			aelita,
			aelitaDESCR,
			odd,
			oddDESCR,
			ulrich,
			ulrichDESCR,
			yumi,
			yumiDESCR,
			william,
			williamDESCR,
			delmas,
			delmasDESCR,
			jim,
			jimDESCR,
			sissi,
			sissiDESCR,
		}
		
		/// <summary>
		/// Holds the enum member names as strings in the same order, so rowNames[i] is the name of
		/// rowIds value i. For example, rowNames[92] is "laptop" and rowNames[104] is "giftYumi".
		/// Nothing ties this array to the enum, so a member added to rowIds needs a matching string
		/// at the same position here. The field is public and not readonly, so callers can replace
		/// the array or its entries.
		/// </summary>
		public string[] rowNames = new string[]{"book_punicWarsT1", "book_punicWarsT1DESCR", 
		"book_punicWarsT2", "book_punicWarsT2DESCR", 
		"book_crayManualT1", "book_crayManualT1DESCR", 
		"book_crayManualT2", "book_crayManualT2DESCR", 
		"book_vikingTales", "book_vikingTalesDESCR", 
		"book_julesVernes", "book_julesVernesDESCR", 
		"book_mobyDick", "book_mobyDickDESCR", 
		"book_redOctober", "book_redOctoberDESCR", 
		"book_ants", "book_antsDESCR", 
		"book_sumoMag", "book_sumoMagDESCR", 
		"book_diaryYumi", "book_diaryYumiDESCR", 
		"book_diaryUlrich", "book_diaryUlrichDESCR", 
		"book_diarySissi", "book_diarySissiDESCR", 
		"book_7wonders", "book_7wondersDESCR", 
		"book_quantumMechanics", "book_quantumMechanicsDESCR", 
		"book_talkDog", "book_talkDogDESCR", 
		"book_notebook", "book_notebookDESCR", 
		"scCard", "scCardDESCR", 
		"scCardDamaged", "scCardDamagedDESCR", 
		"repairTools", "repairToolsDESCR", 
		"floppyDisk", "floppyDiskDESCR", 
		"lockerKey", "lockerKeyDESCR", 
		"roomKey", "roomKeyDESCR", 
		"screenCable", "screenCableDESCR", 
		"chip_scanner", "chip_scannerDESCR", 
		"chip_xana", "chip_xanaDESCR", 
		"nuclearSuit", "nuclearSuitDESCR", 
		"nuclearPile", "nuclearPileDESCR", 
		"phoneYumi", "phoneYumiDESCR", 
		"phoneYumiDamaged", "phoneYumiDamagedDESCR", 
		"phoneWilliam", "phoneWilliamDESCR", 
		"phoneWilliamDamaged", "phoneWilliamDamagedDESCR", 
		"phoneOdd", "phoneOddDESCR", 
		"phoneOddDamaged", "phoneOddDamagedDESCR", 
		"phoneAelita", "phoneAelitaDESCR", 
		"phoneAelitaDamaged", "phoneAelitaDamagedDESCR", 
		"phoneUlrich", "phoneUlrichDESCR", 
		"phoneUlrichDamaged", "phoneUlrichDamagedDESCR", 
		"phoneJeremy", "phoneJeremyDESCR", 
		"phoneJeremyDamaged", "phoneJeremyDamagedDESCR", 
		"smartphone", "smartphoneDESCR", 
		"smartphoneAelita", "smartphoneAelitaDESCR", 
		"smartphoneJeremy", "smartphoneJeremyDESCR", 
		"smartphoneJeremyDamaged", "smartphoneJeremyDamagedDESCR", 
		"smartphoneWilliam", "smartphoneWilliamDESCR", 
		"glassesJeremy", "glassesJeremyDESCR", 
		"laptop", "laptopDESCR", 
		"laptopDamaged", "laptopDamagedDESCR", 
		"kiwisFood", "kiwisFoodDESCR", 
		"sodaCan", "sodaCanDESCR", 
		"keyFactory", "keyFactoryDESCR", 
		"samPhoto", "samPhotoDESCR", 
		"giftYumi", "giftAelita", 
		"neuralHelmet", "neuralHelmetDESCR", 
		"neuralHelmetCable", "neuralHelmetCableDESCR", 
		"disc_reboot", "disc_rebootDESCR", 
		"disc_materAelita", "disc_materAelitaDESCR", 
		"disc_materFranz", "disc_materFranzDESCR", 
		"disc_materWilliam", "disc_materWilliamDESCR", 
		"disc_neuralRttp", "disc_neuralRttpDESCR", 
		"disc_enhancedRttp", "disc_enhancedRttpDESCR", 
		"disc_enhancedRttpMk2", "disc_enhancedRttpMk2DESCR", 
		"disc_multiAgent", "disc_multiAgentDESCR", 
		"disc_multiAgentMk2", "disc_multiAgentMk2DESCR", 
		"disc_unnamed", "disc_unnamedDESCR", 
		"disc_paco", "disc_pacoDESCR", 
		"disc_subsonics", "disc_subsonicsDESCR", 
		"disc_aelitaRemix", "disc_aelitaRemixDESCR", 
		"disc_oddRemix", "disc_oddRemixDESCR", 
		"fuse", "fuseDESCR", 
		"energyBar", "energyBarDESCR", 
		"usbKey", "usbKeyDESCR", 
		"empBomb", "empBombDESCR",
		"skateboard", "skateboardDESCR",
		"damaged",
		"broken", 
		"fakeId", "fakeIdDESCR", 
		"digicode", 
		"mainframe",
		"ladder", 
		"controlBox", 
		"button", 
		"hatch", 
		"scannerBox", 
		"scannerMasterBox",
		"assemblyLineController",
		"door", 
		"fuseHolder", 
		"dentalLabChair", 
		"spoilerChest", 
		"mainframeCables", 
		"valve", 
		"thermometer", "thermometerDESCR",
		"kawa", "kawaDESCR",
		"aelita", "aelitaDESCR",
		"odd", "oddDESCR",
		"ulrich", "ulrichDESCR",
		"yumi", "yumiDESCR",
		"william", "williamDESCR",
		"delmas", "delmasDESCR",
		"jim", "jimDESCR",
		"sissi", "sissiDESCR"};

		/// <summary>
		/// Filled only by the constructor, in enum order. Every lookup method indexes it by
		/// position. The list is a public field, so any caller that inserts, removes or sorts
		/// entries after construction changes which row each id returns.
		/// </summary>
		public List<InventoryRow> Rows = new List<InventoryRow>();

		/// <summary>
		/// Private, so only code inside Inventory, including NestedInventory, can create the table.
		/// The shown code does so once, in NestedInventory's field initializer. The 187 Add calls
		/// below must run in exactly the enum's order; row i here is what GetRow returns for rowIds
		/// value i.
		/// </summary>
		private Inventory()
		{
			// Each call passes the row id string and then six texts. In every row the texts run in
			// the same language order, as the entries show: English, French, Spanish, Polish,
			// Portuguese, Italian. The id string matches the enum member at the same position, but
			// no lookup compares it; only the row's place in the list counts.
			Rows.Add(new InventoryRow("book_punicWarsT1", @"punic wars P.1", @"les guerres puniques T.1", @"Las Guerras Púnicas P.1", @"Wojny Punickie T.1", @"Guerras Púnicas P.1", @"Le Guerre Puniche P.1"));
			Rows.Add(new InventoryRow("book_punicWarsT1DESCR", @"full of ideas to decode virtual worlds hearts passwords", @"plein d'idées pour décoder les mots de passe des coeurs de mondes virtuels", @"Lleno de ideas para descodificar las contraseñas de los núcleos de los mundos virtuales", @"źródło pomysłów na dekodowanie haseł do serc światów wirtualnych", @"cheio de idéias para decodificar senhas de corações de mundos virtuais", @"Fonte di idee per avermi aiutato a decifrare le password per il cuore di Lyoko e per il settore 5"));
			Rows.Add(new InventoryRow("book_punicWarsT2", @"punic wars P.2", @"les guerres puniques T.2", @"Las Guerras Púnicas P.2", @"Wojny Punickie T.2", @"Guerras Púnicas P.2", @"Le Guerre Puniche P.2"));
			Rows.Add(new InventoryRow("book_punicWarsT2DESCR", @"full of ideas to decode virtual worlds hearts passwords", @"plein d'idées pour décoder les mots de passe des coeurs de mondes virtuels", @"Lleno de ideas para descodificar las contraseñas de los núcleos de los mundos virtuales", @"źródło pomysłów na dekodowanie haseł do serc światów wirtualnych", @"full of ideas to decode virtual worlds hearts passwords", @"Fonte di idee per avermi aiutato a decifrare le password per il cuore di Lyoko e per il settore 5"));
			Rows.Add(new InventoryRow("book_crayManualT1", @"Supercomputer Manual P.1", @"Manuel du Supercalculateur T.1", @"Manual del Superordenador P.1", @"Instrukcja Superkomputera T.1", @"Manual do Supercomputador Cray P.1", @"Manuale del Supercomputer P.1"));
			// A lone "-" fills every column of many rows. It is stored as ordinary text, so a
			// lookup of these rows returns a row whose texts are "-" rather than a missing row.
			Rows.Add(new InventoryRow("book_crayManualT1DESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("book_crayManualT2", @"Supercomputer Manual P.2", @"Manuel du Supercalculateur T.2", @"Manual del Superordenador P.2", @"Instrukcja Superkomputera T.2", @"Manual do Supercomputador Cray P.2", @"Manuale del Supercomputer P.2"));
			Rows.Add(new InventoryRow("book_crayManualT2DESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("book_vikingTales", @"vikings tales", @"histoires viking", @"Leyendas Vikingas", @"Opowieści Wikingów", @"Lendas dos Vikings", @"Leggende dei vichinghi"));
			Rows.Add(new InventoryRow("book_vikingTalesDESCR", @"full of inspiration to improve some parts of the skidbladnir", @"plein d'inspiration pour améliorer certaines parties du skid", @"Gran inspiración para mejorar algunas partes del Skidbladnir", @"źródło inspiracji do ulepszania niektórych części Skidbladnira", @"cheio de inspiração para melhorar algumas partes do skidbladnir", @"Fonte di ispirazioni per alcune parti della Skidbladnir"));
			Rows.Add(new InventoryRow("book_julesVernes", @"20 000 leagues under the sea", @"20 000 lieues sous les mers", @"20.000 Leguas de Viaje Submarino", @"20 000 mil podmorskiej żeglugi", @"20.000 léguas de profundidade no mar digital", @"20.000 leghe sotto i mari"));
			Rows.Add(new InventoryRow("book_julesVernesDESCR", @"full of inspiration to code navskids", @"plein d'inspiration pour coder les navskids", @"Gran inspiración para programar los NavSkids", @"źródło inspiracji do kodowania navkidów", @"Grande inspiração para programar os NavSkids", @"Fonte di ispirazione per codificare i navskid"));
			Rows.Add(new InventoryRow("book_mobyDick", @"Moby Dick", @"Moby Dick", @"Moby Dick", @"Moby Dick", @"Moby Dick", @"Moby Dick"));
			Rows.Add(new InventoryRow("book_mobyDickDESCR", @"full of inspiration to code the skidbladnir", @"plein d'inspiration pour coder le skidbladnir", @"Gran inspiración para programar el Skidbladnir", @"źródło inspiracji do kodowania Skidbladnira", @"Grande inspiração para programar o Skidbladnir", @"Fonte di ispirazione per codificare la skidbladnir"));
			Rows.Add(new InventoryRow("book_redOctober", @"The Hunt for Red October", @"Octobre Rouge", @"La Caza del Octubre Rojo", @"Polowanie na Czerwony Październik", @"A Caça pelo Outubro Vermelho", @"Caccia a Ottobre rosso"));
			Rows.Add(new InventoryRow("book_redOctoberDESCR", @"full of inspiration to code the garageSkid", @"plein d'inspiration pour coder le garageSkid", @"Gran inspiración para programar el Hangar del Skid", @"źródło inspiracji do kodowania garażu skida", @"Grande inspiração para programar o Hangar do Skid", @"Fonte di ispirazione per codificare l'hangar della Skid"));
			Rows.Add(new InventoryRow("book_ants", @"our friends, ants", @"nos amies les fourmis", @"Nuestras amigas, las hormigas", @"nasi przyjaciele, mrówki", @"As nossas amigas, as formigas", @"Nostre amiche, le formiche"));
			Rows.Add(new InventoryRow("book_antsDESCR", @"full of inspiration to code the marabounta", @"plein d'inspiration pour coder la marabounta", @"Gran inspiración para programar la marabunta", @"źródło inspiracji do kodowania marabunty", @"Grande inspiração para programar a marabounta", @"Fonte di ispirazione per codificare il marabounta"));
			Rows.Add(new InventoryRow("book_sumoMag", @"sumo mag", @"sumo mag", @"Revista de Sumo", @"magazyn sumo", @"Revista de Sumo", @"Rivista di sumo"));
			Rows.Add(new InventoryRow("book_sumoMagDESCR", @"the favorite magazine of jim, mostly made of comic strips", @"le magazine préféré de Jim, essentiellement composé de bande dessinées", @"La revista favorita de Jim, principalmente compuesta de tiras cómicas", "ulubiony magazyn Jima, składa się\u00A0głównie z krótkich komiksów", @"A revista favorita do Jim, principalmente composta por bandas desenhadas cómicas", @"La rivista preferita di Jim: per la maggior parte è un fumetto"));
			Rows.Add(new InventoryRow("book_diaryYumi", @"Yumi's personal diary", @"Journal intime de Yumi", @"Diario personal de Yumi", @"Pamiętnik Yumi", @"Diário pessoal da Yumi", @"Diario personale di Yumi"));
			Rows.Add(new InventoryRow("book_diaryYumiDESCR", @"I should give it back to her", @"il faudrait peut être lui rendre", @"Debería devolvérselo", @"Powinienem jej go oddać", @"Eu deveria devolvê-lo a ela", @"Dovrei restituirglielo..."));
			Rows.Add(new InventoryRow("book_diaryUlrich", @"Ulrich's personal diary", @"Journal intime d'Ulrich", @"Diario personal de Ulrich", @"Pamiętnik Ulricha", @"Diário pessoal do Ulrich", @"Diario personale di Ulrich "));
			Rows.Add(new InventoryRow("book_diaryUlrichDESCR", @"I should give it back to him", @"il faudrait peut être lui rendre", @"Debería devolvérselo", @"Powinienem mu go oddać", @"Eu deveria devolvê-lo à ela", @"Dovrei restituirglielo..."));
			Rows.Add(new InventoryRow("book_diarySissi", @"Sissi's personal diary", @"Journal intime de Sissi", @"Diario personal de Sissi", @"Pamiętnik Sissi", @"Diário pessoal do Sissi", @"Diario personale di Sissi"));
			Rows.Add(new InventoryRow("book_diarySissiDESCR", @"I should give it back to her", @"il faudrait peut être lui rendre", @"Debería devolvérselo", @"Powinienem jej go oddać", @"Eu deveria devolvê-lo a ela", @"Dovrei restituirglielo..."));
			Rows.Add(new InventoryRow("book_7wonders", @"Seven wonders", @"Les Septs Merveilles", @"Las Siete Maravillas", @"Siedem cudów", @"As sete maravilhas", @"Sette desideri"));
			Rows.Add(new InventoryRow("book_7wondersDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("book_quantumMechanics", @"Applied Quantum Mechanics", @"Mecanique Quantique Appliquée", @"Mecánica Cuántica Aplicada", @"Stosowana Mechanika Kwantowa", @"Mecânica Quântica Aplicada", @"Meccanica quantistica applicata"));
			Rows.Add(new InventoryRow("book_quantumMechanicsDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("book_talkDog", @"How to speak Dog", @"Parle, nom d'un chien!", @"Cómo hablar perruno", @"Jak rozmawiać z Psem", @"Como falar Cãozês", @"Come parlare ai cani"));
			Rows.Add(new InventoryRow("book_talkDogDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("book_notebook", @"Notebook", @"Carnet de notes", @"Cuaderno", @"Zeszyt", @"Caderno", @"Taccuino"));
			Rows.Add(new InventoryRow("book_notebookDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			// The scCard, scCardDamaged and repairTools rows carry "-" in every column, names
			// included. A caller that shows the name column for these ids displays "-".
			Rows.Add(new InventoryRow("scCard", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("scCardDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("scCardDamaged", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("scCardDamagedDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("repairTools", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("repairToolsDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("floppyDisk", @"Bootstrap Floppy Disk", @"Disquette de démarrage", @"Disquete de arranque", @"Dyskietka startowa", @"Disco rígido Bootstrap", @"Disco rigido di ripristino"));
			Rows.Add(new InventoryRow("floppyDiskDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("lockerKey", @"Locker key", @"Clef de casier", @"Llave de taquilla", @"Klucz do szafki", @"Chave do armário", @"Chiave dell'armadietto "));
			Rows.Add(new InventoryRow("lockerKeyDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("roomKey", @"Bedroom key", @"Clef de chambre", @"Llave de habitación", @"Klucz do sypialni", @"Chave do quarto", @"Chiave della camera da letto"));
			Rows.Add(new InventoryRow("roomKeyDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("screenCable", @"Screen cable", @"Cable d'écran", @"Cable de pantalla", @"Kabel do monitora", @"Cabo de monitor", @"Cavo dello schermo "));
			Rows.Add(new InventoryRow("screenCableDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("chip_scanner", @"Scanner chip", @"Puce de scanner", @"Chip de escáner", @"Chip skanera", @"Chip de scanner", @"Chip dello scanner"));
			Rows.Add(new InventoryRow("chip_scannerDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("chip_xana", @"Xana's chip", @"Puce de Xana", @"Chip de XANA", @"Chip Xany", @"Chip de XANA", @"Chip di Xana"));
			Rows.Add(new InventoryRow("chip_xanaDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("nuclearSuit", @"Chemical Suit", @"Combinaison Anti-Radiations", @"Traje anti-radiación", @"Kombinezon przeciwpromienny", @"Traje anti-radiação", @"Completo da chimico"));
			Rows.Add(new InventoryRow("nuclearSuitDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("nuclearPile", @"Nuclear Pile", @"Pile Nucleaire", @"Pila nuclear", @"Bateria jądrowa", @"Pilha nuclear", @"Pila nucleare"));
			Rows.Add(new InventoryRow("nuclearPileDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			// Each phone id is followed by a Damaged variant, and each has its own DESCR row. As a
			// result, the four rows of one phone occupy four consecutive indexes, for example
			// phoneYumi at 56 through phoneYumiDamagedDESCR at 59.
			Rows.Add(new InventoryRow("phoneYumi", @"Yumi's phone", @"Téléphone portable de Yumi", @"Teléfono de Yumi", @"Telefon Yumi", @"Telefone da Yumi", @"Telefono di Yumi"));
			Rows.Add(new InventoryRow("phoneYumiDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("phoneYumiDamaged", @"Yumi's phone (Damaged)", @"Téléphone portable de Yumi (cassé)", @"Teléfono de Yumi (roto)", @"Telefon Yumi (uszkodzony)", @"Telefone da Yumi (partido)", @"Telefono di Yumi (danneggiato)"));
			Rows.Add(new InventoryRow("phoneYumiDamagedDESCR", @"", @"", @"", @"", @"", @""));
			Rows.Add(new InventoryRow("phoneWilliam", @"William's phone", @"Téléphone portable de William", @"Teléfono de William", @"Telefon Williama", @"Telefone do William", @"Telefono di William"));
			Rows.Add(new InventoryRow("phoneWilliamDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("phoneWilliamDamaged", @"William's phone (Damaged)", @"Téléphone portable de William (cassé)", @"Teléfono de William (roto)", @"Telefon Williama (uszkodzony)", @"Telefone do William (partido)", @"Telefono di William (danneggiato)"));
			Rows.Add(new InventoryRow("phoneWilliamDamagedDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("phoneOdd", @"Odd's phone", @"Téléphone portable d'Odd", @"Teléfono de Odd", @"Telefon Odda", @"Telefone do Odd", @"Telefono di Odd"));
			Rows.Add(new InventoryRow("phoneOddDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("phoneOddDamaged", @"Odd's phone (Damaged)", @"Téléphone portable d'Odd (cassé)", @"Teléfono de Odd (roto)", @"Telefon Odda (uszkodzony)", @"Telefone do Odd (partido)", @"Telefono di Odd (danneggiato)"));
			Rows.Add(new InventoryRow("phoneOddDamagedDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("phoneAelita", @"Aelita's phone", @"Téléphone portable d'Aelita", @"Teléfono de Aelita", @"Telefon Aelity", @"Telefone da Aelita", @"Telefono di Aelita"));
			Rows.Add(new InventoryRow("phoneAelitaDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("phoneAelitaDamaged", @"Aelita's phone (Damaged)", @"Téléphone portable d'Aelita (cassé)", @"Teléfono de Aelita (roto)", @"Telefon Aelity (uszkodzony)", @"Telefone da Aelita (partido)", @"Telefono di Aelita (danneggiato)"));
			Rows.Add(new InventoryRow("phoneAelitaDamagedDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("phoneUlrich", @"Ulrich's phone", @"Téléphone portable d'Ulrich", @"Teléfono de Ulrich", @"Telefon Ulricha", @"Telefone do Ulrich", @"Telefono di Ulrich"));
			Rows.Add(new InventoryRow("phoneUlrichDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("phoneUlrichDamaged", @"Ulrich's phone (Damaged)", @"Téléphone portable d'Ulrich (cassé)", @"Teléfono de Ulrich (roto)", @"Telefon Ulricha (uszkodzony)", @"Telefone do Ulrich (partido)", @"Telefono di Ulrich (danneggiato)"));
			Rows.Add(new InventoryRow("phoneUlrichDamagedDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("phoneJeremy", @"Jeremy's Phone", @"Téléphone portable de Jérémie", @"Teléfono de Jeremy", @"Telefon Jeremiego", @"Telefone do Jeremy", @"Telefono di Jeremy"));
			Rows.Add(new InventoryRow("phoneJeremyDESCR", @"Perfect to call at friends while not being on the supercomputer console", @"Parfait pour appeller les amis sans être au pupitre du supercalculateur", @"Perfecto para llamar a mis amigos cuando no estoy en la consola del superordenador", @"Idealny do komunikacji z przyjaciółmi, kiedy nie jest się przy superkomputerze", @"Perfeito para chamar os meus amigos quando não estou na consola do superordenador", @"Perfetto per chiamare i miei amici quando non sono con me al Supercomputer"));
			Rows.Add(new InventoryRow("phoneJeremyDamaged", @"Jeremy's Phone (Damaged)", @"Téléphone portable de Jérémie (cassé)", @"Teléfono de Jeremy (roto)", @"Telefon Jeremiego (uszkodzony)", @"Telefone do Jeremy (partido)", @"Telefono di Jeremy (danneggiato)"));
			Rows.Add(new InventoryRow("phoneJeremyDamagedDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("smartphone", @"Smartphone ???", @"Smartphone ???", @"Smartphone ???", @"Smartfon ???", @"Smartphone ???", @"Smartphone ???"));
			Rows.Add(new InventoryRow("smartphoneDESCR", @"A strange smartphone", @"Un étrange smartphone", @"Un teléfono extraño", @"Dziwny smartfon", @"Um smartphone estranho", @"Uno strano smartphone"));
			Rows.Add(new InventoryRow("smartphoneAelita", @"Aelita's smartphone", @"Smartphone d'Aelita", @"Smartphone de Aelita", @"Smartfon Aelity", @"Smartphone da Aelita", @"Smartphone di Aelita"));
			Rows.Add(new InventoryRow("smartphoneAelitaDESCR", @"A latest generation phone", @"Un téléphone dernière génération", @"Un teléfono de última generación", @"Telefon najnowszej generacji", @"Um telefone de última geração", @"Uno smartphone di ultima generazione"));
			Rows.Add(new InventoryRow("smartphoneJeremy", @"Smartphone", @"Smartphone", @"Smartphone", @"Smartfon", @"Smartphone", @"Smartphone"));
			Rows.Add(new InventoryRow("smartphoneJeremyDESCR", @"A latest generation phone", @"Un téléphone dernière génération", @"Un teléfono de última generación", @"Telefon najnowszej generacji", @"Um telefone de última geração", @"Uno smartphone di ultima generazione"));
			Rows.Add(new InventoryRow("smartphoneJeremyDamaged", @"Smartphone (Damaged)", @"Smartphone (cassé)", @"Smartphone (roto)", @"Smartfon (uszkodzony)", @"Smartphone (partido)", @"Smartphone (danneggiato)"));
			Rows.Add(new InventoryRow("smartphoneJeremyDamagedDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("smartphoneWilliam", @"William's smartphone", @"Smartphone de William", @"Smartphone de William", @"Smartfon Williama", @"Smartphone do William", @"Smartphone di William"));
			Rows.Add(new InventoryRow("smartphoneWilliamDESCR", @"A latest generation phone", @"Un téléphone dernière génération", @"Un teléfono de última generación", @"Telefon najnowszej generacji", @"Um telefone de última geração", @"Uno smartphone di ultima generazione"));
			Rows.Add(new InventoryRow("glassesJeremy", @"Jeremy's Glasses", @"Lunettes de Jérémie", @"Gafas de Jeremy", @"Okulary Jeremiego", @"Óculos de Jeremy", @"Occhiali di Jeremy"));
			Rows.Add(new InventoryRow("glassesJeremyDESCR", @"A world without clarity...", @"Un monde sans clarté...", @"Un mundo sin claridad...", @"Świat bez przejrzystości...", @"Um mundo sem claridade...", @"Un mondo senza chiarezza..."));
			Rows.Add(new InventoryRow("laptop", @"Laptop", @"Ordinateur portable", @"Portátil", @"Laptop", @"Laptop", @"Portatile"));
			Rows.Add(new InventoryRow("laptopDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("laptopDamaged", @"Laptop (Damaged)", @"Ordinateur portable (cassé)", @"Portátil (roto)", @"Laptop (uszkodzony)", @"Laptop (partido)", @"Portatile (rotto)"));
			Rows.Add(new InventoryRow("laptopDamagedDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("kiwisFood", @"Dog's Pâté", @"Pâté pour chien", @"Paté para perros", @"Karma dla psa", @"Patê de cão", @"Cibo del cane"));
			Rows.Add(new InventoryRow("kiwisFoodDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("sodaCan", @"Can of soda", @"Canette de soda", @"Lata de soda", @"Puszka napoju", @"Lata de refrigerante", @"Lattina di soda "));
			Rows.Add(new InventoryRow("sodaCanDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("keyFactory", @"Factory key", @"Clef de l'usine", @"Llave de la fábrica", @"Klucz do fabryki", @"Chave da fábrica", @"Chiave della fabbrica"));
			Rows.Add(new InventoryRow("keyFactoryDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("samPhoto", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("samPhotoDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			// giftYumi and giftAelita are added back to back with no DESCR rows between them. This
			// matches the enum, where they are 104 and 105.
			Rows.Add(new InventoryRow("giftYumi", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("giftAelita", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("neuralHelmet", @"neural headset", @"casque neuronal", @"casco neuronal", @"słuchawki neuronowe", @"capacete neural", @"Cuffia neuronale"));
			Rows.Add(new InventoryRow("neuralHelmetDESCR", @"act in many different ways on the user's brain", @"agit de plusieurs façons sur le cerveau de l'utilisateur", @"actúa de diferentes maneras en el cerebro del usuario", @"wpływają na mózg użytkownika na wiele różnych sposobów", @"age de diferentes maneiras no cérebro do usuário", @"Agisce in maniera differente a seconda del cervello di chi la utilizza"));
			Rows.Add(new InventoryRow("neuralHelmetCable", @"neural headset cable", @"cable du casque neuronal", @"cable del casco neuronal", @"kabel do słuchawek neuronowych", @"cabo do capacete neural", @"Cavo della cuffia neuronale"));
			Rows.Add(new InventoryRow("neuralHelmetCableDESCR", @"connects the headset to any computer", @"connecte le casque à n'importe quel ordinateur", @"conecta el casco a cualquier ordenador", @"łączy słuchawki z dowolnym komputerem", @"conecta o capacete com qualquer computador", @"Collega la cuffia con qualsiasi computer"));
			// Only the first two columns of disc_reboot hold a title; the last four hold "-". A
			// lookup that reads one of those columns gets "-" back.
			Rows.Add(new InventoryRow("disc_reboot", @"Supercomputer Reboot - CD", @"CD - Reboot Supercalculateur", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_rebootDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_materAelita", @"Code:Earth - CD", @"CD - Code:Terre", @"CD - Código: Tierra", @"CD - Kod:Ziemia", @"CD - Código:Terra", @"CD - Codice:Terra"));
			Rows.Add(new InventoryRow("disc_materAelitaDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_materFranz", @"Mater Franz CD", @"CD - Mater Franz", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_materFranzDESCR", @"", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_materWilliam", @"Mater William CD", @"CD - Mater William", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_materWilliamDESCR", @"", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_neuralRttp", @"Neural RTTP CD", @"CD - RVLP neuronal", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_neuralRttpDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_enhancedRttp", @"Enhanced RTTP CD", @"CD - RVLP amélioré", @"CD - RTTP mejorada", @"CD - Ulepszony RTTP", @"CD - RTTP Melhorado", @"CD - RTTP migliorato"));
			// The enhanced RTTP description rows hold "???" in every column, stored literally like
			// any other text.
			Rows.Add(new InventoryRow("disc_enhancedRttpDESCR", @"???", @"???", @"???", @"???", @"???", @"???"));
			Rows.Add(new InventoryRow("disc_enhancedRttpMk2", @"Enhanced RTTP CD - MK II", @"CD - RVLP amélioré - MK II", @"CD - RTTP mejorada - MK II", @"CD - Ulepszony RTTP - MK II", @"CD - RTTP Melhorado - MK II", @"CD - RTTP migliorato - MK II"));
			Rows.Add(new InventoryRow("disc_enhancedRttpMk2DESCR", @"???", @"???", @"???", @"???", @"???", @"???"));
			Rows.Add(new InventoryRow("disc_multiAgent", @"Multi Agent CD", @"CD - Multi Agent", @"CD Multiagente", @"CD - Multi Agent", @"CD - Multi Agente", @"CD Multi Agente"));
			Rows.Add(new InventoryRow("disc_multiAgentDESCR", @"-", @"-", @"-", @"-", @"", @""));
			Rows.Add(new InventoryRow("disc_multiAgentMk2", @"Multi Agent CD - MK II", @"CD - Multi Agent - MK II", @"CD Multiagente - MK II", @"CD - Multi Agent - MK II", @"CD - Multi Agente - MK II", @"CD Multi Agente - MK II"));
			Rows.Add(new InventoryRow("disc_multiAgentMk2DESCR", @"-", @"-", @"-", @"-", @"", @""));
			Rows.Add(new InventoryRow("disc_unnamed", @"Unnamed - CD", @"CD - Sans nom", @"CD - Sin nombre", @"CD - Bez nazwy", @"CD - Sem nome", @"CD - senza nome"));
			Rows.Add(new InventoryRow("disc_unnamedDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_paco", @"CD - Paco King of Disco", @"CD - Paco Roi du Disco", @"CD - Paco el Rey de la Disco", @"CD - Paco Król Disco", @"CD - Paco o Rei do Disco", @"CD - Paco il re della disco"));
			Rows.Add(new InventoryRow("disc_pacoDESCR", @"Glory days of Jim, found by Odd.", @"Les jours de gloire de Jim, trouvé par Odd", @"Los días gloriosos de Jim, encontrado por Odd.", @"Dni świetności Jima, znalezione przez Odda.", @"Dias gloriosos do Jim, encontrado pelo Odd.", @"I giorni di gloria di Jim, trovato da Odd"));
			Rows.Add(new InventoryRow("disc_subsonics", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_subsonicsDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_aelitaRemix", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_aelitaRemixDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("disc_oddRemix", @"CD - Breakdance", @"CD - Breakdance avec les relous", @"CD - Breakdance", @"CD - Breakdance", @"CD- Breakdance", @"CD - Breakdance"));
			Rows.Add(new InventoryRow("disc_oddRemixDESCR", @"The craziest music that Odd made", @"Le titre le plus déjanté d'Odd", @"Lo más loco que Odd ha grabado", @"Najbardziej porąbana muzyka, jaką stworzył Odd.", @"A música mais louca que o Odd criou", @"La musica più assurda composta da Odd"));
			Rows.Add(new InventoryRow("fuse", @"Fuse", @"Fusible", @"Fusible", @"Bezpiecznik", @"fusível", @"Fusibile"));
			Rows.Add(new InventoryRow("fuseDESCR", @"Perfect to replace blown up fuses.", @"Parfait pour remplacer les fusibles cramés.", @"Perfecto para cambiar fusibles fundidos", @"Idealny do wymiany spalonych bezpieczników.", @"perfeito para substituir fusíveis queimados", @"Perfetto per sostituire i fusibili saltati."));
			Rows.Add(new InventoryRow("energyBar", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("energyBarDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("usbKey", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("usbKeyDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("empBomb", @"EMP Bomb", @"Bombe EMP", @"Bomba EMP", @"Bomba EMP", @"Bomba EMP", @"Granata EMP"));
			Rows.Add(new InventoryRow("empBombDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("skateboard", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("skateboardDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			// damaged and broken are single rows without descriptions, at indexes 148 and 149, in
			// step with their enum values.
			Rows.Add(new InventoryRow("damaged", @"damaged", @"endommagé", @"dañado", @"uszkodzony", @"danificado", @"Danneggiato"));
			Rows.Add(new InventoryRow("broken", @"broken", @"cassé", @"roto", @"popsuty", @"partido", @"Rotto"));
			Rows.Add(new InventoryRow("fakeId", @"fake identity papers", @"faux papiers d'identité", @"falsos documentos de identidad", @"fałszywe dokumenty", @"documentos de identidade falsificados", @"False carte d'identità"));
			Rows.Add(new InventoryRow("fakeIdDESCR", @"perfect to live a life hidden from the government", @"parfait pour vivre une vie à l'abri du gouvernement", @"perfectos para vivir una vida oculta del gobierno", @"idealne do życia w ukryciu przed rządem", @"perfeitos para viver uma vida escondida do governo", @"Perfetta per condurre una vita nascosta al governo"));
			// The rows from digicode to valve are fifteen single rows at indexes 152 to 166. Each
			// holds a translated name and has no description row after it.
			Rows.Add(new InventoryRow("digicode", @"digicode", @"digicode", @"digicode", @"digicode", @"digicode", @"Digicode"));
			Rows.Add(new InventoryRow("mainframe", @"control desk", @"pupitre de commandes", @"mesa de control", @"pulpit kontrolny", @"mesa de controle", @"Banco di controllo"));
			Rows.Add(new InventoryRow("ladder", @"ladder", @"échelle", @"escalera", @"drabina", @"escada", @"Scala"));
			Rows.Add(new InventoryRow("controlBox", @"control box", @"boîtier de contrôle", @"caja de controles", @"skrzynka kontrolna", @"caixa de controle", @"Scatola di controllo"));
			Rows.Add(new InventoryRow("button", @"button", @"bouton", @"botón", @"przycisk", @"botão", @"Bottone"));
			Rows.Add(new InventoryRow("hatch", @"hatch", @"trappe", @"trampilla", @"klapa", @"escotilha", @"Schiudere"));
			Rows.Add(new InventoryRow("scannerBox", @"scanner box", @"boitier de scanner", @"caja de escáner", @"skrzynka skanera", @"caixa do scanner", @"Scatola dello scanner"));
			Rows.Add(new InventoryRow("scannerMasterBox", @"scanners master box", @"boitier maître des scanners", @"caja maestra de los escáneres", @"główna skrzynka skanerów", @"caixa mestre dos scanners", @"Scatola master degli scanner"));
			Rows.Add(new InventoryRow("assemblyLineController", @"assembly line controller", @"contrôleur de ligne d'assemblage", @"controlador de la cadena de montaje", @"kontroler linii montażowej", @"controlador da linha de montagem", @"Controllo della linea di assemblamento"));
			Rows.Add(new InventoryRow("door", @"door", @"porte", @"puerta", @"drzwi", @"porta", @"Porta"));
			Rows.Add(new InventoryRow("fuseHolder", @"fuse holder", @"porte-fusible", @"portafusibles", @"uchwyt bezpiecznika", @"suporte de fusíveis", @"Portafusibili"));
			Rows.Add(new InventoryRow("dentalLabChair", @"chair", @"fauteuil", @"sillón", @"fotel", @"cadeira", @"Poltrona"));
			Rows.Add(new InventoryRow("spoilerChest", @"chest of spoilers", @"coffre à spoiler", @"caja de spoilers", @"skrzynia spoilerów", @"cesto de spoilers", @"Scatola di spoilers"));
			Rows.Add(new InventoryRow("mainframeCables", @"control desk cables", @"cables du pupitre", @"cables de la mesa de control", @"kable pulpitu kontrolnego", @"cabos da mesa de controle", @"Cavi del banco di controllo"));
			Rows.Add(new InventoryRow("valve", @"valve", @"vanne", @"válvula", @"zawór", @"válvula", @"Valvola"));
			Rows.Add(new InventoryRow("thermometer", @"thermometer", @"thermomètre", @"termómetro", @"termometr", @"termômetro", @"Termometro"));
			Rows.Add(new InventoryRow("thermometerDESCR", @"Gives the temperature of a room compared to the temperature of the exterior", @"Donne la température d'une salle par rapport à la température de l'exterieur", @"Indica la temperatura de una sala comparada a la del exterior", @"Pokazuje temperaturę pomieszczenia w porównaniu do temperatury zewnętrznej", @"Dá a temperatura de uma sala em comparação com a temperatura do exterior", @"Fornisci la temperatura di una stanza rispetto alla temperatura dell'esterno"));
			// Each row from kawa onward repeats the same word in all six columns; its DESCR row
			// holds "-" throughout.
			Rows.Add(new InventoryRow("kawa", @"kawa", @"kawa", @"kawa", @"kawa", @"kawa", @"kawa"));
			Rows.Add(new InventoryRow("kawaDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("aelita", @"aelita", @"aelita", @"aelita", @"aelita", @"aelita", @"aelita"));
			Rows.Add(new InventoryRow("aelitaDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("odd", @"odd", @"odd", @"odd", @"odd", @"odd", @"odd"));
			Rows.Add(new InventoryRow("oddDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("ulrich", @"ulrich", @"ulrich", @"ulrich", @"ulrich", @"ulrich", @"ulrich"));
			Rows.Add(new InventoryRow("ulrichDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("yumi", @"yumi", @"yumi", @"yumi", @"yumi", @"yumi", @"yumi"));
			Rows.Add(new InventoryRow("yumiDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("william", @"william", @"william", @"william", @"william", @"william", @"william"));
			Rows.Add(new InventoryRow("williamDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("delmas", @"delmas", @"delmas", @"delmas", @"delmas", @"delmas", @"delmas"));
			Rows.Add(new InventoryRow("delmasDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			Rows.Add(new InventoryRow("jim", @"jim", @"jim", @"jim", @"jim", @"jim", @"jim"));
			Rows.Add(new InventoryRow("jimDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
			// sissi is index 185 and sissiDESCR, added next, is index 186. A new row belongs after
			// the last of these calls, together with a new member at the end of rowIds and a new
			// string at the end of rowNames. Otherwise the three lists fall out of step.
			Rows.Add(new InventoryRow("sissi", @"sissi", @"sissi", @"sissi", @"sissi", @"sissi", @"sissi"));
			Rows.Add(new InventoryRow("sissiDESCR", @"-", @"-", @"-", @"-", @"-", @"-"));
		}
	
		/// <summary>
		/// Turns a name into a row in two steps: Enum.Parse maps the string to a rowIds value, and
		/// the cast to int indexes Rows. "laptop" parses to 92 and returns Rows[92]. The match is
		/// case-sensitive, so "Laptop" fails. On failure the method logs an error and returns null,
		/// so callers must check the result before using it.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow returnRow = null;
			try
			{
				// Enum.Parse also accepts digit strings and comma-separated names. "92" yields the
				// laptop row, and "book_punicWarsT1, book_punicWarsT2" combines 0 and 2 into 2,
				// giving Rows[2]. A digit string beyond 186, such as "500", parses but then fails
				// at the list index with ArgumentOutOfRangeException. That exception is an
				// ArgumentException, so the catch below handles it.
				returnRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				// UnityEngine.Debug.LogError writes an error entry to Unity's console and returns.
				// Execution then continues to the return below with returnRow still null.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
				
			return returnRow;
		}

		/// <summary>
		/// Skips parsing entirely: the enum value is already the row's index. For every declared
		/// member the result is Rows[value], from 0 to 186. The returned object is the same one
		/// GetRow gives for that id, only typed as IGoogle2uRow.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow returnRow = null;
			try
			{
				// For example, rowIds.fuse is 138, so this reads Rows[138], the row added by the
				// fuse call in the constructor.
				returnRow = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException ex)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + ex.Message);
			}
			return returnRow;
		}

		/// <summary>
		/// Typed counterpart of GetGenRow(rowIds). Use it when the caller needs InventoryRow's own
		/// members rather than the interface. The row comes from the same positional index into
		/// Rows.
		/// </summary>
		public InventoryRow GetRow(rowIds in_RowID)
		{
			InventoryRow returnRow = null;
			try
			{
				// For example, rowIds.giftYumi is 104, so this returns Rows[104], the giftYumi
				// row, whose texts are all "-".
				returnRow = Rows[(int)in_RowID];
			}
			catch(KeyNotFoundException ex)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + ex.Message);
			}
			return returnRow;
		}
		
		/// <summary>
		/// Typed counterpart of GetGenRow(string), with the same parsing rules and the same
		/// null-on-failure result. For example, "book_punicWarsT2DESCR" parses to 3 and returns
		/// Rows[3].
		/// </summary>
		public InventoryRow GetRow(string in_RowString)
		{
			InventoryRow returnRow = null;
			try
			{
				// The parse is case-sensitive and accepts digit strings and comma-separated names,
				// exactly like the GetGenRow(string) overload. Any ArgumentException raised here
				// or by the index, including ArgumentNullException and
				// ArgumentOutOfRangeException, lands in the catch below.
				returnRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				// Logs the offending input and leaves returnRow null. The caller sees no
				// exception, only the null result and the console entry.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
				
			return returnRow;
		}

		/// <summary>
		/// Holder type for the single Inventory object. Placing the field here means building the
		/// 187 rows happens only when Instance is first read, not when other members of Inventory
		/// are touched.
		/// </summary>
		class NestedInventory
		{
			/// <summary>
			/// An explicit static constructor, even an empty one, stops the C# compiler from
			/// marking the type beforefieldinit. As a result, the field initializer runs exactly
			/// when NestedInventory is first accessed. The runtime runs a type initializer once, so
			/// concurrent first reads of Instance all receive the same object.
			/// </summary>
			static NestedInventory()
			{
			}

			/// <summary>
			/// readonly, so after the type initializer sets it, the reference never changes for the
			/// life of the application domain.
			/// </summary>
			internal static readonly Inventory instance = new Inventory();
		}

	    /// <summary>
	    /// The only public way to obtain the table. The first read runs the private constructor and
	    /// fills Rows; every later read returns that same object, including any changes callers
	    /// have made to its public fields.
	    /// </summary>
	    public static Inventory Instance
	    {
	        get { return NestedInventory.instance; }
	    }
	}
}
