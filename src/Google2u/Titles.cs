/*
 * Holds a fixed, in-memory table of titles, each keyed by a short identifier and given in six
 * languages, and returns rows from it either by enum value or by name. The nested holder class
 * builds one shared instance, and its private constructor fills Rows in the same order as the
 * rowIds enum and the rowNames array. Every lookup turns a rowIds value, or a name parsed into
 * one, into an integer and uses it directly as a list index. For that to work, the three sequences
 * must stay aligned position for position. When a name lookup fails, it is logged to the Unity
 * console and returns null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// Implements IGoogle2uDB so generic code can fetch rows through GetGenRow without knowing the
	/// row type. The class is sealed and its constructor is private, so Instance is the only way to
	/// reach the table.
	/// </summary>
	public sealed class Titles : IGoogle2uDB
	{
		/// <summary>
		/// Each read returns the same object. The table is built on first access to
		/// NestedTitles.instance and never rebuilt, so any change made to Rows at run time lasts
		/// for the rest of the process.
		/// </summary>
		public static Titles Instance
		{
			get
			{
				// Delegates to the holder's static field, so the first read pays the cost of
				// building every row.
				return NestedTitles.instance;
			}
		}

		/// <summary>
		/// Row keys as plain strings, in the same order as rowIds and as the Rows.Add calls, so
		/// rowNames[i], rowIds value i and Rows[i] all name the same row. For example, rowNames[1]
		/// is "firewall", rowIds.firewall is 1 and Rows[1] is the firewall row. Lookups in this
		/// class go through rowIds rather than this array, so keeping it aligned depends on whoever
		/// edits the table.
		/// </summary>
		public string[] rowNames = new string[]{
			"anomaly",
			"firewall",
			"scancard",
			"scancardMIN",
			"diffvirt",
			"diffvirtMIN",
			"devirt",
			"cam",
			"camMIN",
			"virtualmap",
			"virtualmapMIN",
			"citymap",
			"citymapMIN",
			"climsc",
			"climscMIN",
			"cloneae",
			"cloneaeMIN",
			"com",
			"combat",
			"console",
			"debug",
			"cdplayer",
			"cdplayerMIN",
			"lyokoconnect",
			"lyokoconnectMIN",
			"connexionWeb",
			"connexionWebMIN",
			"consolecode",
			"macroconsole",
			"cryptosmasher",
			"cryptosmasherMIN",
			"carthageKey",
			"carthageKeyMIN",
			"carthageTunnel",
			"carthageTunnelMIN",
			"carthageCoreStatus",
			"carthageCoreStatusMIN",
			"carthageDataFlux",
			"carthageDataFluxMIN",
			"carthageCountdown",
			"carthageCountdownMIN",
			"carthageSensors",
			"carthageSensorsMIN",
			"digitalSeaSensors",
			"digitalSeaSensorsMIN",
			"statsenergy",
			"statsenergyMIN",
			"energieTransm",
			"energieTransmMIN",
			"reloadLw",
			"reloadLwMIN",
			"jeremification",
			"jeremificationMIN",
			"help",
			"inhibitors",
			"inhibitorsMIN",
			"franzStatus",
			"franzStatusMIN",
			"old_vehicleAssembler",
			"old_assemblerStructure",
			"vehicleCompiler",
			"structureCompiler",
			"assemblerStructureMIN",
			"encryptaudio",
			"encryptaudioMIN",
			"journaldecrypt",
			"journaldecryptMIN",
			"journalFranz",
			"journalFranzMIN",
			"fichiersJeremie",
			"fichiersJeremieMIN",
			"journalVideoFranz",
			"journalVideoFranzMIN",
			"journalVideoJeremie",
			"journalVideoJeremieMIN",
			"kadikeon",
			"kadikeonMIN",
			"whiteboard",
			"immusroom",
			"legend",
			"legendMIN",
			"mataelita",
			"mataelitaMIN",
			"reseauelec",
			"reseauelecMIN",
			"marabounta",
			"memoirelg",
			"memoirelgMIN",
			"elevatorlock",
			"elevatorlockMIN",
			"overbike",
			"overboard",
			"overwing",
			"rvlp",
			"rvlpMIN",
			"reboot",
			"kiwi",
			"kiwiMIN",
			"scannerindiv",
			"scanners",
			"satcontrol",
			"satplanif",
			"satweb",
			"telephone",
			"transition",
			"transporter",
			"translationMap",
			"digitalSeaMap",
			"digitalSeaDeepLocator",
			"hyperscan",
			"superscan",
			"multiscan",
			"replikaFactory",
			"chat",
			"voicelegend",
			"visuelAelita",
			"vbuildSim",
			"virtualBuilder",
			"virtualBuilderMIN",
			"virtualShell",
			"virtualShellMIN",
			"wayTowerInfo",
			"OLD_replikaMap",
			"OLD_virtualHeart",
			"OLD_virtualHeartMIN",
			"skidEnergyze",
			"skidTeleport",
			"skidDocking",
			"skidGarage",
			"skidControl",
			"skidRegen",
			"skidDockingShield",
			"navskidControl",
			"xanac",
			"xanat",
			"tv",
			"horloge",
			"resolve",
			"resolveEarthCode",
			"resolveMix",
			"pictureViewer",
			"materCodeGen",
			"elementzoom",
			"holo",
		};

		/// <summary>
		/// Filled once by the constructor and indexed by (int)rowIds in every lookup. It is a
		/// public mutable list, so adding, removing or reordering entries from outside shifts which
		/// row each enum value reaches.
		/// </summary>
		public List<TitlesRow> Rows = new List<TitlesRow>();

		/// <summary>
		/// Private, so only the nested holder can create the table. Each Add call takes the row key
		/// first, then six localized titles that read as English, French, Spanish, Polish,
		/// Portuguese and Italian, in that order. The order of the calls is the indexing contract:
		/// a new row must go here, in rowIds and in rowNames at the same position, or every later
		/// lookup lands on the wrong row.
		/// </summary>
		private Titles()
		{
			// Index 0, reached by rowIds.anomaly. The first argument repeats the enum member name.
			Rows.Add(new TitlesRow("anomaly", "anomaly", "anomalie", "anomalía", "anomalia", "anomalia", "anomalia"));
			Rows.Add(new TitlesRow("firewall", "firewall", "pare-feu", "cortafuegos", "firewall", "proteção", "firewall"));
			Rows.Add(new TitlesRow("scancard", "scan card", "carte scan", "tarjeta escaneo", "karta skanu", "cartão de scanner", "scanner card"));
			// Rows whose key ends in MIN hold shorter abbreviated forms of a longer title; here
			// "scan card" becomes "scan.c". Each takes its own enum slot: this one is index 3,
			// right after the full form at index 2.
			Rows.Add(new TitlesRow("scancardMIN", "scan.c", "c.scan", "t.escan", "kar.sk.", "scan.c", "scan.c"));
			Rows.Add(new TitlesRow("diffvirt", "deferred virt", "virt différée", "virt. retardada", "opóźniona wirtualizacja", "virt. automática", "virt. differita"));
			Rows.Add(new TitlesRow("diffvirtMIN", "def.virt", "virtdiff.", "virt.ret", "op.wir.", "virt.aut", "virt.dif"));
			Rows.Add(new TitlesRow("devirt", "devirt", "devirt", "devirt", "devirt", "desvirt", "devirt"));
			Rows.Add(new TitlesRow("cam", "factory cams", "caméras usine", "cámaras fábrica", "monitoring", "câmeras da fábrica", "videocamere fabbrica"));
			Rows.Add(new TitlesRow("camMIN", "factory.c", "c.usine", "cam.fáb", "monit.", "cam.fáb", "cam.fab"));
			Rows.Add(new TitlesRow("virtualmap", "virtual map", "carte virtuelle", "mapa virtual", "mapa lyoko", "mapa virtual", "mappa virtuale"));
			Rows.Add(new TitlesRow("virtualmapMIN", "v.map", "carte.v", "mapa.v", "m.lyoko", "mapa.v", "mappa.v"));
			Rows.Add(new TitlesRow("citymap", "city map", "carte arrondissement", "mapa ciudad", "plan miasta", "mapa da cidade", "mappa città"));
			Rows.Add(new TitlesRow("citymapMIN", "c.map", "carte.a", "mapa.c", "p.miasta", "mapa.c", "mappa.c"));
			Rows.Add(new TitlesRow("climsc", "s.c. cooldown", "refroidissement s.c.", "refrigeración sup. ord.", "chłodzenie s.k.", "refrigeração do sup. com.", "sys. raffreddamento"));
			// Strings are kept exactly as written, including the trailing space in the Italian
			// entry here, so any code that compares or measures these titles sees that space.
			Rows.Add(new TitlesRow("climscMIN", "coold.", "refroid.", "ref.sup.", "chłodz.", "ref.sup", "raffred. "));
			Rows.Add(new TitlesRow("cloneae", "virtual cloning", "clonage virtuel", "clonación virtual", "wirtualne klonowanie", "clonagem virtual", "clonazione virtuale"));
			Rows.Add(new TitlesRow("cloneaeMIN", "cloning", "clone", "clon.virt", "klon.", "clon.virt", "clon.virt"));
			Rows.Add(new TitlesRow("com", "com.", "com.", "com.", "kom.", "com.", "com."));
			Rows.Add(new TitlesRow("combat", "battle", "combat", "combate", "walka", "batalha", "battaglia"));
			Rows.Add(new TitlesRow("console", "terminal", "terminal", "terminal", "terminal", "comandos", "terminal"));
			// Some titles are identical in every language, but each of the six columns is still
			// filled explicitly.
			Rows.Add(new TitlesRow("debug", "debug", "debug", "debug", "debug", "debug", "debug"));
			Rows.Add(new TitlesRow("cdplayer", "cd player", "lecteur cd", "lector cd", "napęd cd", "leitor de cd", "lettore cd"));
			Rows.Add(new TitlesRow("cdplayerMIN", "cd", "cd", "cd", "cd", "cd", "cd"));
			Rows.Add(new TitlesRow("lyokoconnect", "lyoko connection", "connexion à lyoko", "conexión lyoko", "połączenie z Lyoko", "conexão com lyoko", "connessione lyoko"));
			Rows.Add(new TitlesRow("lyokoconnectMIN", "lyoko.c", "lyoko.c", "con.lyoko", "pol.z.ly", "con.lyoko", "con.lyoko"));
			Rows.Add(new TitlesRow("connexionWeb", "web connection", "connexion au web", "conexión a la red", "połączenie z siecią", "conexão com a rede", "connessione web"));
			Rows.Add(new TitlesRow("connexionWebMIN", "web.c", "web.c", "con.web", "pol.z.si", "con.rede", "con.web"));
			Rows.Add(new TitlesRow("consolecode", "code", "code", "code", "code", "código", "code"));
			Rows.Add(new TitlesRow("macroconsole", "macro", "macro", "macro", "macro", "macro", "macro"));
			Rows.Add(new TitlesRow("cryptosmasher", "cryptosmasher", "cryptosmasher", "cryptosmasher", "cryptosmasher", "descodificador", "cryptosmasher"));
			Rows.Add(new TitlesRow("cryptosmasherMIN", "crypto.", "crypto.", "crypto.", "crypto.", "descod.", "crypto."));
			Rows.Add(new TitlesRow("carthageKey", "5th sector key", "clef 5e territoire", "llave del sector 5", "klucz sektora piątego", "chave do setor 5", "chiave del settore 5"));
			Rows.Add(new TitlesRow("carthageKeyMIN", "5th key", "clef 5e", "llave S5", "klucz 5.", "chave S5", "chiave S5"));
			Rows.Add(new TitlesRow("carthageTunnel", "5th sector tunnel", "tunnel 5e territoire", "túnel del sector 5", "tunel sektora piątego", "túnel do setor 5", "tunnel del settore 5"));
			Rows.Add(new TitlesRow("carthageTunnelMIN", "5th tunnel", "tunnel 5e", "túnel S5", "tunel 5.", "túnel S5", "tunnel S5"));
			Rows.Add(new TitlesRow("carthageCoreStatus", "core status", "statut coeur", "estado del núcleo", "status rdzenia", "estado do núcleo", "stato del cuore"));
			Rows.Add(new TitlesRow("carthageCoreStatusMIN", "5th core", "core 5e", "núcleo S5", "rdzeń", "núcleo S5", "cuore S5"));
			Rows.Add(new TitlesRow("carthageDataFlux", "fifth sector data", "données 5e territoire", "datos sector 5", "dane sektora piątego", "dados do setor 5", "dati del settore 5"));
			Rows.Add(new TitlesRow("carthageDataFluxMIN", "5th data", "data 5e", "datos S5", "dane 5.", "dados S5", "dati S5"));
			Rows.Add(new TitlesRow("carthageCountdown", "key chrono", "chrono clef", "crono llave", "czas klucza", "chrono chave", "tempo della chiave "));
			Rows.Add(new TitlesRow("carthageCountdownMIN", "k.chrono", "chrono.c", "crono", "cz. klu.", "crono.ch", "t.chiave"));
			Rows.Add(new TitlesRow("carthageSensors", "5th sector sensors", "capteurs 5e territoire", "sensores del sector 5", "sensory sektora piątego", "sensores do setor 5", "sensori del settore 5"));
			Rows.Add(new TitlesRow("carthageSensorsMIN", "5th sens.", "capt. 5e", "sens.S5", "sens. 5.", "sens. S5", "sens.S5"));
			Rows.Add(new TitlesRow("digitalSeaSensors", "digital sea sensors", "capteurs mer numérique", "sensores mar digital", "sensory cyfrowego morza", "sensores do mar digital", "sensori del mare digitale "));
			Rows.Add(new TitlesRow("digitalSeaSensorsMIN", "sea sens.", "capt.num", "sens.mar", "s.morz.", "sens. mar", "sens. mare"));
			Rows.Add(new TitlesRow("statsenergy", "energy stats", "stats energie", "estado de energía", "status energetyczny", "energia", "statistiche energia"));
			Rows.Add(new TitlesRow("statsenergyMIN", "e.stats", "stats.e", "energía", "st.ener.", "energia", "energia"));
			Rows.Add(new TitlesRow("energieTransm", "energy transmission", "transmission énergie", "transmisión de energía", "transmisja energii", "transmissão de energia", "trasferimento dell'energia"));
			Rows.Add(new TitlesRow("energieTransmMIN", "e.transm", "transm.e", "transm.en", "trans.en.", "transm.en", "transf.en"));
			Rows.Add(new TitlesRow("reloadLw", "weapon materialization", "materialisation arme", "materialización armas", "materializacja broni", "materealização de armas", "materializzazione dell'arma"));
			Rows.Add(new TitlesRow("reloadLwMIN", "w.mat", "mat.a", "mat.armas", "mat.br.", "mat. armas", "mat.arma"));
			Rows.Add(new TitlesRow("jeremification", "Jeremification", "Jeremifcation", "Jeremificación", "Jeremifikacja", "Jeremificação", "Jeremificazione"));
			Rows.Add(new TitlesRow("jeremificationMIN", "jerem.", "jerem.", "jerem.", "jerem.", "jerem.", "jerem."));
			Rows.Add(new TitlesRow("help", "help", "aide", "ayuda", "pomoc", "ajuda", "aiuto"));
			Rows.Add(new TitlesRow("inhibitors", "inhibitors", "inhibiteurs", "inhibidores", "inhibitory", "inibidores", "inibitori"));
			Rows.Add(new TitlesRow("inhibitorsMIN", "inhib.", "inhib.", "inhib.", "inhib.", "inib.", "inib."));
			Rows.Add(new TitlesRow("franzStatus", "franz hopper status", "statut franz hopper", "estado franz hopper", "status franza hoppera", "condição de franz hopper", "stato Franz hopper"));
			Rows.Add(new TitlesRow("franzStatusMIN", "f. status", "statut f.", "est. FH", "f.status", "cond. FH", "st.FH"));
			// Keys with an old_ or OLD_ prefix are still ordinary entries with their own indexes.
			// Deleting one would shift every later row down by one and break the mapping to
			// rowIds, unless the enum and rowNames lose the same entry.
			Rows.Add(new TitlesRow("old_vehicleAssembler", "vehicle assembler", "assembleur - vehicule", "ensamblador - vehículo", "konstruktor pojazdów", "montador de veículos", "assemblaggio - veicolo"));
			Rows.Add(new TitlesRow("old_assemblerStructure", "structure assembler", "assembleur - structure", "ensamblador - estructura", "konstruktor struktur", "montdor da estrutura", "assemblaggio- struttura"));
			Rows.Add(new TitlesRow("vehicleCompiler", "vehicle - compiler", "compilateur - vehicule", "compilador - vehículo", "pojazd - kompilator", "veículo - compilador", "Compilatore - veicolo"));
			Rows.Add(new TitlesRow("structureCompiler", "structure - compiler", "compilateur - structure", "compilador - estructura", "struktura - kompilator", "estrutura - compilador", "Compilatore - struttura"));
			// assemblerStructureMIN sits right after structureCompiler rather than after a row
			// with a matching name. Only its position, which matches its position in rowIds,
			// matters to lookups.
			Rows.Add(new TitlesRow("assemblerStructureMIN", "struct.a", "a.struct", "ens. estr.", "k.struktur", "estrutura.a", "ass.strutt"));
			Rows.Add(new TitlesRow("encryptaudio", "vocal synthesizer", "synthétiseur vocal", "sintetizador de voz", "syntezator głosu", "sintetizador de voz", "sintetizzatore vocale"));
			Rows.Add(new TitlesRow("encryptaudioMIN", "v.synth", "s.vocal", "sint.vocal", "synt.gł.", "sint. voz", "Sint.voc"));
			Rows.Add(new TitlesRow("journaldecrypt", "journal decyphering", "décryptage du journal", "descodificación diario", "deszyfrowanie dziennika", "descriptografia do diário", "decriptazione diario"));
			Rows.Add(new TitlesRow("journaldecryptMIN", "decyph.", "decrypt.", "desc.diario", "deszyfr.", "desc. diario", "decr.d"));
			Rows.Add(new TitlesRow("journalFranz", "franz hopper diary", "journal franz", "diario de franz hopper", "dziennik Franza Hoppera", "diário de franz hopper", "diario di Franz Hopper"));
			Rows.Add(new TitlesRow("journalFranzMIN", "j.franz", "j.franz", "diario FH", "dz.fr.", "diario FH", "diario FH"));
			Rows.Add(new TitlesRow("fichiersJeremie", "jeremy's files", "fichiers jérémie", "archivos de jeremy", "pliki jeremiego", "arquivos de jeremy", "files di Jeremy"));
			Rows.Add(new TitlesRow("fichiersJeremieMIN", "f.jerem.", "f.jerem.", "Arch J", "pl.jer.", "arq. J", "files.J"));
			Rows.Add(new TitlesRow("journalVideoFranz", "video diary (franz)", "journal vidéo (franz)", "videodiario (franz)", "dziennik wideo (franz)", "diário em vídeo (franz)", "video diario (franz)"));
			Rows.Add(new TitlesRow("journalVideoFranzMIN", "v.franz", "v.franz", "Video F", "Wideo F", "Videod F", "video.F"));
			Rows.Add(new TitlesRow("journalVideoJeremie", "video diary (jeremy)", "journal vidéo (jérémie)", "videodiario (jeremy)", "dziennik wideo (jeremy)", "diário em vídeo (jeremy)", "video diario (Jeremy)"));
			Rows.Add(new TitlesRow("journalVideoJeremieMIN", "v.jerem.", "v.jerem.", "Video J", "Wideo J", "Videod J", "Video.J"));
			Rows.Add(new TitlesRow("kadikeon", "kadikeon", "kadikeon", "kadikeon", "kadikeon", "kadikeon", "kadikeon"));
			Rows.Add(new TitlesRow("kadikeonMIN", "kadik.", "kadik.", "kadik.", "kadik.", "kadik.", "kadik."));
			Rows.Add(new TitlesRow("whiteboard", "lyoko build codes", "lyoko build codes", "códigos de construcción de lyoko", "kody budowy lyoko", "códigos de construção de Lyoko", "codici di costruzione di Lyoko"));
			Rows.Add(new TitlesRow("immusroom", "immu's room", "immu's room", "immu's room", "immu's room", "quarto do immu", "immu's room"));
			Rows.Add(new TitlesRow("legend", "virtual map legend", "légende carte virtuelle", "leyenda mapa virtual", "legenda mapy wirtualnej", "legenda do mapa virtual", "legenda carta virtuale"));
			Rows.Add(new TitlesRow("legendMIN", "legend", "légende", "leyenda", "legenda", "legenda", "legenda"));
			Rows.Add(new TitlesRow("mataelita", "aelita's materialization", "materialisation aelita", "materialización aelita", "materializacja aelity", "materialização de aelita", "materializzazione aelita"));
			Rows.Add(new TitlesRow("mataelitaMIN", "aelita.mat", "mat.aelita", "mat. aelita", "mat.aelita", "mat.aelita", "mat.aelita"));
			Rows.Add(new TitlesRow("reseauelec", "electricity network", "réseau électrique", "red eléctrica", "sieć elektryczna", "rede elétrica", "rete elettrica"));
			Rows.Add(new TitlesRow("reseauelecMIN", "elect.n", "r.elec", "red el.", "s.elekt.", "red elet.", "rete.el"));
			Rows.Add(new TitlesRow("marabounta", "marabounta", "marabounta", "marabunta", "marabunta", "marabounta", "marabunta"));
			Rows.Add(new TitlesRow("memoirelg", "lyoko warrior memory", "mémoire lyoko guerrier", "memoria Guerrero de Lyoko", "pamięć Wojownika Lyoko", "memória do Guerreiro de Lyoko", "memoria guerriero lyoko"));
			Rows.Add(new TitlesRow("memoirelgMIN", "lw.mem", "mem.lg", "mem. GL", "pam.wl.", "mem. GL", "mem.gl"));
			Rows.Add(new TitlesRow("elevatorlock", "elevator", "monte-charges", "ascensor", "winda", "elevador", "ascensore"));
			Rows.Add(new TitlesRow("elevatorlockMIN", "elev.", "m.charges", "asc.", "winda", "elev.", "asc."));
			Rows.Add(new TitlesRow("overbike", "overbike", "overbike", "overbike", "overbike", "aeromota", "overbike"));
			Rows.Add(new TitlesRow("overboard", "overboard", "overboard", "overboard", "overboard", "prancha", "overboard"));
			Rows.Add(new TitlesRow("overwing", "overwing", "overwing", "overwing", "overwing", "planador", "overwing"));
			Rows.Add(new TitlesRow("rvlp", "return to the past", "retour vers le passé", "vuelta al pasado", "powrót do przeszłości", "regressar ao passado", "ritorno al passato"));
			Rows.Add(new TitlesRow("rvlpMIN", "rttp", "rvlp", "rttp", "rttp", "rttp", "rttp"));
			Rows.Add(new TitlesRow("reboot", "reboot", "reboot", "reinicio", "reboot", "reiniciar", "riavvio"));
			Rows.Add(new TitlesRow("kiwi", "kiwi search", "recherche kiwi", "búsqueda kiwi", "wyszukiwanie kiwi", "busca kiwi", "ricerca kiwi"));
			Rows.Add(new TitlesRow("kiwiMIN", "kiwi.s", "r.kiwi", "b. kiwi", "wys.kiwi", "b. kiwi", "r.kiwi"));
			Rows.Add(new TitlesRow("scannerindiv", "indiv. scanner", "scanner indiv.", "escaneo indiv.", "skaner indywidualny", "scanner individual", "scanner individuale"));
			Rows.Add(new TitlesRow("scanners", "scanners", "scanners", "escáner", "skanery", "scanners", "scanner"));
			Rows.Add(new TitlesRow("satcontrol", "sat. control", "contrôle sat.", "control sat.", "kontrola satelitów", "controlo do sat.", "controllo sat."));
			Rows.Add(new TitlesRow("satplanif", "sat. planification", "planification sat.", "planificación sat.", "plany satelitów", "planificação do sat.", "pianificazione sat."));
			Rows.Add(new TitlesRow("satweb", "sat. web", "web sat.", "web sat.", "sieć satelitarna", "web sat.", "web sat."));
			Rows.Add(new TitlesRow("telephone", "phone", "téléphone", "teléfono", "telefon", "telefone", "telefono"));
			Rows.Add(new TitlesRow("transition", "link", "liaison", "enlace", "łącze", "link", "collegamento"));
			Rows.Add(new TitlesRow("transporter", "transporter", "transporteur", "transportador", "transporter", "transportador", "trasportatore"));
			Rows.Add(new TitlesRow("translationMap", "translation map", "carte translation", "mapa translación", "mapa tłumaczeń", "mapa do teletransporte", "mappa di translazione"));
			Rows.Add(new TitlesRow("digitalSeaMap", "digital sea map", "carte de la mer numérique", "mapa mar digital", "mapa cyfrowego morza", "mapa do mar digital", "Mappa del mare digitale"));
			Rows.Add(new TitlesRow("digitalSeaDeepLocator", "digital sea deep locator", "localisateur profond de mer numérique", "localizador profundo del mar digital", "lokalizator głębinowy cyfrowego morza", "localizador profundo do mar digital", "Localizzatore profondo del mare digitale"));
			Rows.Add(new TitlesRow("hyperscan", "hyperscan", "hyperscan", "hiperescáner", "hiperskan", "hiperescaner", "hyperscanner"));
			Rows.Add(new TitlesRow("superscan", "superscan", "superscan", "superescáner", "superskaner", "superscanner", "superscanner"));
			Rows.Add(new TitlesRow("multiscan", "multiscan", "multiscan", "multiescáner", "multiskan", "multiescaner", "mulitscanner"));
			Rows.Add(new TitlesRow("replikaFactory", "replika's factory", "usine replika", "fábrica de la replika", "fabryka repliki", "fábrica da réplika", "replika della fabbrica"));
			Rows.Add(new TitlesRow("chat", "chat", "tchat", "chat", "chat", "chat", "chat"));
			Rows.Add(new TitlesRow("voicelegend", "voices legend", "légende voix", "leyenda voces", "legenda głosów", "legenda vocal", "legenda vocale"));
			Rows.Add(new TitlesRow("visuelAelita", "aelita's visual", "visuel aelita", "visual aelita", "widok aelity", "visão da aelita", "visuale di aelita"));
			Rows.Add(new TitlesRow("vbuildSim", "v.build sim.", "v.constr. sim.", "sim.constr.virt", "w.konst. sym.", "sim.constr.virt", "sim.constr.virt"));
			Rows.Add(new TitlesRow("virtualBuilder", "virtual builder", "constructeur virtuel", "constructor virtual", "wirtualny konstruktor", "construtor virtual", "costruttore virtuale "));
			Rows.Add(new TitlesRow("virtualBuilderMIN", "v.builder", "vconstr.", "constr.virt", "w.konst.", "cons.virt", "costr.virt"));
			Rows.Add(new TitlesRow("virtualShell", "virtual shell", "enveloppe virtuelle", "coraza virtual", "wirtualna powłoka", "concha virtual", "struttura virtuale"));
			Rows.Add(new TitlesRow("virtualShellMIN", "v.shell", "enveloppe v.", "coraza.v", "w. powłoka", "concha.v", "strut.virt"));
			Rows.Add(new TitlesRow("wayTowerInfo", "way tower infos", "infos tours de passage", "info. torres de paso", "info. wieży przejścia", "informações das torres de passagem", "Info delle torri con ripetitore"));
			Rows.Add(new TitlesRow("OLD_replikaMap", "replikas map", "carte des replikas", "mapa Replikas", "mapa replik", "mapa da réplika", "mappa delle replike"));
			Rows.Add(new TitlesRow("OLD_virtualHeart", "virtual heart", "coeur virtuel", "núcleo virtual", "wirtualne serce", "núcleo virtual", "cuore virtuale"));
			Rows.Add(new TitlesRow("OLD_virtualHeartMIN", "v.heart", "coeur.v", "núcleo.v", "w.serce", "núcleo.v", "c.virt"));
			// skidEnergyze and skidTeleport share the Polish text "teleportacja". Lookups go by
			// key and index, not by text, so identical titles in two rows cause no collision.
			Rows.Add(new TitlesRow("skidEnergyze", "energyze", "embarquement", "embarque", "teleportacja", "embarque", "imbarco"));
			Rows.Add(new TitlesRow("skidTeleport", "teleportation", "translation", "teletransporte", "teleportacja", "Teletransporte", "Teletrasporto"));
			Rows.Add(new TitlesRow("skidDocking", "skid docking", "arrimage skid", "anclaje skid", "dokowanie skida", "âncora do skid", "Stiva della skid"));
			Rows.Add(new TitlesRow("skidGarage", "garage skid", "garage skid", "hangar skid", "garaż skida", "hangar do skid", "hangar della skid"));
			Rows.Add(new TitlesRow("skidControl", "skid control", "contrôle skid", "control skid", "kontrola skida", "controle do skid", "controllo della skid"));
			Rows.Add(new TitlesRow("skidRegen", "skid regeneration", "regeneration skid", "regeneración skid", "regeneracja skida", "regeneração do skid", "rigenerazione della skid"));
			Rows.Add(new TitlesRow("skidDockingShield", "skid - docking shield", "skid - bouclier d'arrimage", "skid - escudo de amarre", "skid - dokowanie osłony", "skid - escudo de ancoragem", "skid - scudo di attracco"));
			Rows.Add(new TitlesRow("navskidControl", "navskid", "navskid", "navskid", "navskid", "navskid", "navskid"));
			Rows.Add(new TitlesRow("xanac", "code corrupted", "code corrompu", "código corrupto", "kod uszkodzony", "código corrompido", "codice corrotto"));
			Rows.Add(new TitlesRow("xanat", "xana-earth link", "lien terre-xana", "vínculo xana-tierra", "połączenie Xany z ziemią", "link xana-terra", "link xana-terra"));
			Rows.Add(new TitlesRow("tv", "television", "television", "televisión", "telewizja", "televisão", "televisione"));
			Rows.Add(new TitlesRow("horloge", "clock", "horloge", "reloj", "zegar", "relógio", "orologio"));
			Rows.Add(new TitlesRow("resolve", "dna repair", "correction adn", "corrección ADN", "korekta DNA", "reparo de DNA", "correzione DNA"));
			Rows.Add(new TitlesRow("resolveEarthCode", "EarthCode repair", "correction code terre", "corrección Código Tierra", "naprawa Kodu Ziemia", "reparo do Código Terra", "correzione Codice Terra"));
			Rows.Add(new TitlesRow("resolveMix", "DNA mix status", "etat melange ADN", "estado mezcla ADN", "status pomieszania DNA", "condição da mistura de DNA", "stato mix DNA"));
			Rows.Add(new TitlesRow("pictureViewer", "picture viewer", "visionneuse d'images", "visor de imágenes", "przeglądarka obrazów", "visualizador de imagens", "visualizzatore d'immagine"));
			Rows.Add(new TitlesRow("materCodeGen", "mater code generator", "générateur de mater code", "generador de códigos de materialización", "generator kodów mater.", "gerador de códigos de mater.", "generatore del codice di materializzazione"));
			Rows.Add(new TitlesRow("elementzoom", "element zoom", "zoom élément", "ampliación elemento", "powiększenie elementu", "ampliar elemento", "zoom elemento"));
			// Last row: its index must equal the last rowIds value, holo, so Rows.Count is one
			// more than that value.
			Rows.Add(new TitlesRow("holo", "holo", "holo", "holo", "holo", "holo", "holo"));
		}

		/// <summary>
		/// Looks up a row by its key name and returns it through the IGoogle2uRow interface.
		/// Enum.Parse converts the name to a rowIds value, which is cast to int and used as the
		/// list index; "firewall" gives 1, and so Rows[1]. The match is case-sensitive, so
		/// "Firewall" fails and is logged.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			// Starts as null so that a failed lookup leaves null as the result.
			IGoogle2uRow resultRow = null;
			try
			{
				// Enum.Parse also accepts numeric text, so "5" becomes rowIds value 5 and returns
				// the diffvirtMIN row. A number past the end, such as "999", parses without error.
				// The indexer then throws ArgumentOutOfRangeException, which derives from
				// ArgumentException and so lands in the handler below.
				resultRow = Rows[(int)Enum.Parse(typeof(Titles.rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				// Covers unknown names, empty or whitespace text, null (ArgumentNullException is
				// an ArgumentException) and out-of-range numbers. All of these log the same
				// message and the method returns null instead of throwing.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}

			// Null whenever the lookup failed, so callers must check before using the row.
			return resultRow;
		}
	
		/// <summary>
		/// Enum-typed variant of GetGenRow with no parsing: the enum value is cast to int and used
		/// directly as the index, so rowIds.cam (7) returns Rows[7].
		/// </summary>
		public IGoogle2uRow GetGenRow(Titles.rowIds in_RowID)
		{
			IGoogle2uRow resultRow = null;
			try
			{
				// Relies on Rows having exactly one entry per rowIds value, in declaration order;
				// the cast adds no check of its own.
				resultRow = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException e)
			{
				// When this handler runs, it logs to the Unity console and leaves resultRow null.
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}

			return resultRow;
		}

		/// <summary>
		/// Same index lookup as the enum GetGenRow but typed as TitlesRow, so callers get the
		/// concrete row without a cast. For rowIds.help it returns the row whose English title is
		/// "help".
		/// </summary>
		public TitlesRow GetRow(Titles.rowIds in_RowID)
		{
			TitlesRow resultRow = null;
			try
			{
				// Same direct cast-and-index as GetGenRow(rowIds).
				resultRow = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}

			return resultRow;
		}

		/// <summary>
		/// Typed counterpart of GetGenRow(string): parses the name into rowIds and indexes Rows
		/// with it. On any failure, including numeric text beyond the last row, it logs and returns
		/// null.
		/// </summary>
		public TitlesRow GetRow(string in_RowString)
		{
			TitlesRow resultRow = null;
			try
			{
				// Parse, then index, as in GetGenRow(string); "holo" maps to the last rowIds value
				// and so to the last row.
				resultRow = Rows[(int)Enum.Parse(typeof(Titles.rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}

			return resultRow;
		}

		/// <summary>
		/// Gives every row a compile-time name. Members take implicit values 0, 1, 2 and so on in
		/// declaration order, and those values are the list indexes. Inserting a member shifts
		/// every later value, so Rows and rowNames must change at the same position; assigning
		/// explicit values would break the lookups.
		/// </summary>
		public enum rowIds
		{
			/// <summary>
			/// Value 0, matching the first row added in the constructor.
			/// </summary>
			anomaly,
			firewall,
			scancard,
			scancardMIN,
			diffvirt,
			diffvirtMIN,
			devirt,
			cam,
			camMIN,
			virtualmap,
			virtualmapMIN,
			citymap,
			citymapMIN,
			climsc,
			climscMIN,
			cloneae,
			cloneaeMIN,
			com,
			combat,
			console,
			debug,
			cdplayer,
			cdplayerMIN,
			lyokoconnect,
			lyokoconnectMIN,
			connexionWeb,
			connexionWebMIN,
			consolecode,
			macroconsole,
			cryptosmasher,
			cryptosmasherMIN,
			carthageKey,
			carthageKeyMIN,
			carthageTunnel,
			carthageTunnelMIN,
			carthageCoreStatus,
			carthageCoreStatusMIN,
			carthageDataFlux,
			carthageDataFluxMIN,
			carthageCountdown,
			carthageCountdownMIN,
			carthageSensors,
			carthageSensorsMIN,
			digitalSeaSensors,
			digitalSeaSensorsMIN,
			statsenergy,
			statsenergyMIN,
			energieTransm,
			energieTransmMIN,
			reloadLw,
			reloadLwMIN,
			jeremification,
			jeremificationMIN,
			help,
			inhibitors,
			inhibitorsMIN,
			franzStatus,
			franzStatusMIN,
			old_vehicleAssembler,
			old_assemblerStructure,
			vehicleCompiler,
			structureCompiler,
			assemblerStructureMIN,
			encryptaudio,
			encryptaudioMIN,
			journaldecrypt,
			journaldecryptMIN,
			journalFranz,
			journalFranzMIN,
			fichiersJeremie,
			fichiersJeremieMIN,
			journalVideoFranz,
			journalVideoFranzMIN,
			journalVideoJeremie,
			journalVideoJeremieMIN,
			kadikeon,
			kadikeonMIN,
			whiteboard,
			immusroom,
			legend,
			legendMIN,
			mataelita,
			mataelitaMIN,
			reseauelec,
			reseauelecMIN,
			marabounta,
			memoirelg,
			memoirelgMIN,
			elevatorlock,
			elevatorlockMIN,
			overbike,
			overboard,
			overwing,
			rvlp,
			rvlpMIN,
			reboot,
			kiwi,
			kiwiMIN,
			scannerindiv,
			scanners,
			satcontrol,
			satplanif,
			satweb,
			telephone,
			transition,
			transporter,
			translationMap,
			digitalSeaMap,
			digitalSeaDeepLocator,
			hyperscan,
			superscan,
			multiscan,
			replikaFactory,
			chat,
			voicelegend,
			visuelAelita,
			vbuildSim,
			virtualBuilder,
			virtualBuilderMIN,
			virtualShell,
			virtualShellMIN,
			wayTowerInfo,
			OLD_replikaMap,
			OLD_virtualHeart,
			OLD_virtualHeartMIN,
			skidEnergyze,
			skidTeleport,
			skidDocking,
			skidGarage,
			skidControl,
			skidRegen,
			skidDockingShield,
			navskidControl,
			xanac,
			xanat,
			tv,
			horloge,
			resolve,
			resolveEarthCode,
			resolveMix,
			pictureViewer,
			materCodeGen,
			elementzoom,
			/// <summary>
			/// Last member. Adding new rows at the end of this enum, the constructor and rowNames
			/// is the only change that leaves every existing value unchanged.
			/// </summary>
			holo,
		}

		/// <summary>
		/// Holds the single instance. The runtime runs type initialization in a thread-safe way, so
		/// the static field is set once, and Instance needs no lock.
		/// </summary>
		class NestedTitles
		{
			/// <summary>
			/// Calls the private constructor exactly once, so the whole table is built in one step
			/// and shared by every caller of Instance.
			/// </summary>
			internal static readonly Titles instance = new Titles();
		}
	}
}
