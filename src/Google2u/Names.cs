#pragma warning disable 162, 219, 414

using UnityEngine;

using System.Collections.Generic;

namespace Google2u {
/// <summary>
/// Sealed, with only a private constructor, so the one instance reached through Instance is the
/// only table there is. It implements IGoogle2uDB through the two GetGenRow overloads. GetGenRow
/// can return a NamesRow as an IGoogle2uRow, so NamesRow must implement that interface.
/// </summary>
public sealed class Names : IGoogle2uDB
{

	/// <summary>
	/// Keys in the same order as rowIds and as the Add calls in the constructor, so rowNames[i]
	/// names the row stored at Rows[i]. It is a public mutable array that none of the lookups below
	/// read. A key added elsewhere must be added here at the matching position to keep the three
	/// sequences aligned.
	/// </summary>
	public string[] rowNames = { "scFrance2", "scJapon2", "scAmazonie2", "scNvMexique2", "scSiberie2", "scEspace2", "replika", "replikamountain", "replikadesert", "replikaforest", "replikaice", "replikacarthage", "reseauLyoko", "reseau", "maze", "digitalSea", "aelita", "odd", "ulrich", "yumi", "jeremie", "william", "franz", "hopper", "anthea", "jim", "sissi", "rorkal", "navskid", "navskidP", "navskidS", "navskidY", "navskidR", "garageSkid", "skidbladnir", "transporteur", "neutre", "krabe", "krabePluriel", "block", "blockPluriel", "kankrelat", "kankrelatPluriel", "frolion", "frolionPluriel", "tarentule", "tarentulePluriel", "megatank", "megatankPluriel", "gardien", "meduse", "manta", "mantaPluriel", "manta_noire", "rampant", "rampantPluriel", "kolosse", "kalamar", "kongre", "rekin", "polymorphe", "clone_polymorphe", "clone_polymorphePluriel", "clone", "clone_aelita", "clone_odd", "clone_ulrich", "clone_yumi", "clone_william", "manta_franz", "rampant_franz", "lgXana", "lgXanaPluriel", "delmas", "hertz", "dellarobbia", "dellarobbia2", "dunbar", "dunbar2", "stern", "stern2", "ishiyama", "ishiyama2", "jimmorales", "jimmorales2", "hiroki", "johnny", "nicolas", "herve", "milly", "tamiya", "sissidelmas", "obj_city", "obj_kadic", "obj_forest", "obj_factory", "obj_classroom", "obj_canteen", "obj_administration", "obj_dorm", "obj_gym", "obj_park", "obj_sewers", "obj_yumishouse", "obj_bridge", "obj_forestroad", "obj_hermitage", "obj_cliffs", "obj_lab", "obj_superc", "obj_roomj", "obj_library", "obj_infirmary", "obj_scienceclassroom", "obj_bay", "obj_corridor", "obj_corridor2", "obj_machines", "obj_machines2", "obj_boiler", "obj_control", "obj_turbines", "obj_level25", "obj_cathedral", "obj_scanners", "obj_cable", "obj_frontier", "obj_kitchen", "obj_hall", "obj_salon", "earth", "week", "weekend", "GAMEPLAYWORDS", "shields", "sonar", "stabilizers", "missiles", "torpedos", "clamps", "digitalKey", "turboHelix", "retroBrakes", "mainAxis", "propulsors", "mountain", "desert", "ice", "forest", "carthage", "overbike", "overwing", "overboard" };

	/// <summary>
	/// Runs once, from the NestedNames field initializer. The Rows list already exists here because
	/// field initializers run before the constructor body. Each Add appends at the next index, so
	/// the order of these calls is what the int casts in GetRow and GetGenRow depend on.
	/// </summary>
	private Names()
	{
		// The first argument is the row key, spelled exactly like the matching rowIds member. The
		// six strings after it are the translations for that key. This first call lands at index
		// 0, which matches rowIds.scFrance2.
		Rows.Add( new NamesRow( "scFrance2", "Boulogne Billancourt Factory", "Usine de Boulogne Billancourt", "Fábrica de Boulogne-Billancourt", "Fabryka w Boulogne Billancourt", "Fábrica de Boulogne Billancourt", "Fabbrica di Boulogne Billancourt" ) );
		Rows.Add( new NamesRow( "scJapon2", "Kawaguchi Dam", "Barrage de Kawaguchi", "Presa de Kawaguchi", "Tama Kawaguchi", "Barragem de Kawaguchi", "Diga di Kawaguchi" ) );
		Rows.Add( new NamesRow( "scAmazonie2", "Scientific Base", "Base scientifique", "Base científica", "Ośrodek naukowy", "Base Científica", "Base scientifica" ) );
		Rows.Add( new NamesRow( "scNvMexique2", "Military Base", "Base militaire", "Base militar", "Baza wojskowa", "Base Militar", "Base militare" ) );
		Rows.Add( new NamesRow( "scSiberie2", "Yakutsk Scientific Base", "Base scientifique de Yakutsk", "Base científica de Yakutsk", "Baza naukowa Yakutsk", "Base Científica de Yakutsk", "Base scientifica di Yakutsk" ) );
		Rows.Add( new NamesRow( "scEspace2", "Space station", "Station Spatiale Internationale", "Estación Espacial Internacional", "Stacja kosmiczna", "Estação Especial Internacional", "Stazione Spaziale Internazionale" ) );
		Rows.Add( new NamesRow( "replika", "replika", "replika", "replika", "replika", "réplica", "replika" ) );
		Rows.Add( new NamesRow( "replikamountain", "mountain replika", "replika montagne", "replika de las montañas", "górska replika", "réplica das montanhas", "replika della montagna" ) );
		Rows.Add( new NamesRow( "replikadesert", "desert replika", "replika desert", "replika del desierto", "pustynna replika", "réplica do deserto", "replika del deserto" ) );
		Rows.Add( new NamesRow( "replikaforest", "forest replika", "replika foret", "replika del bosque", "lodowa replika", "réplica da floresta", "replika della foresta" ) );
		Rows.Add( new NamesRow( "replikaice", "ice replika", "replika banquise", "replika del hielo", "leśna replika", "réplica do gelo", "replika del ghiaccio" ) );
		Rows.Add( new NamesRow( "replikacarthage", "carthage replika", "replika carthage", "replika del sector 5", "replika kartaginy", "réplica do setor 5", "replika del settore 5" ) );
		Rows.Add( new NamesRow( "reseauLyoko", "lyoko network", "réseau lyoko", "red de lyoko", "sieć Lyoko", "rede de lyoko", "rete di lyoko" ) );
		Rows.Add( new NamesRow( "reseau", "network", "réseau", "red", "sieć", "rede", "rete" ) );
		Rows.Add( new NamesRow( "maze", "maze", "labyrinthe", "laberinto", "labirynt", "labirinto", "labirinto" ) );
		Rows.Add( new NamesRow( "digitalSea", "digital sea", "mer numérique", "mar digital", "cyfrowe morze", "mar digital", "mare digitale" ) );
		Rows.Add( new NamesRow( "aelita", "aelita", "aelita", "aelita", "aelita", "aelita", "aelita" ) );
		// Index 17, matching rowIds.odd. For example, GetRow("odd") parses to 17 and returns this
		// row.
		Rows.Add( new NamesRow( "odd", "odd", "odd", "odd", "odd", "odd", "odd" ) );
		Rows.Add( new NamesRow( "ulrich", "ulrich", "ulrich", "ulrich", "ulrich", "ulrich", "ulrich" ) );
		Rows.Add( new NamesRow( "yumi", "yumi", "yumi", "yumi", "yumi", "yumi", "yumi" ) );
		Rows.Add( new NamesRow( "jeremie", "jeremy", "jérémie", "jeremy", "jeremy", "jeremy", "jeremy" ) );
		Rows.Add( new NamesRow( "william", "william", "william", "william", "william", "william", "william" ) );
		Rows.Add( new NamesRow( "franz", "franz", "franz", "franz", "franz", "franz", "franz" ) );
		Rows.Add( new NamesRow( "hopper", "hopper", "hopper", "hopper", "hopper", "hopper", "hopper" ) );
		Rows.Add( new NamesRow( "anthea", "anthea", "anthéa", "anthea", "antea", "anthea", "anthea" ) );
		Rows.Add( new NamesRow( "jim", "jim", "jim", "jim", "jim", "jim", "Jim" ) );
		Rows.Add( new NamesRow( "sissi", "sissi", "sissi", "sissi", "sissi", "sissi", "Sissi" ) );
		Rows.Add( new NamesRow( "rorkal", "rorkal", "rorkal", "rorkal", "rorkal", "rorkal", "rorkal" ) );
		Rows.Add( new NamesRow( "navskid", "navskid", "navskid", "navskid", "navskid", "navskid", "navskid" ) );
		Rows.Add( new NamesRow( "navskidP", "purple navskid", "navskid violet", "navskid morado", "fioletowy navskid", "navskid roxa", "navskid viola" ) );
		Rows.Add( new NamesRow( "navskidS", "silver navskid", "navskid argenté", "navskid plateado", "srebrny navskid", "navsid prata", "navskid argento" ) );
		Rows.Add( new NamesRow( "navskidY", "yellow navskid", "navskid jaune", "navskid amarillo", "żółty navskid", "navsikid amarela", "navskid gialla" ) );
		Rows.Add( new NamesRow( "navskidR", "red navskid", "navskid rouge", "navskid rojo", "czerwony navskid", "navskid vermelha", "navskid rossa" ) );
		Rows.Add( new NamesRow( "garageSkid", "skid garage", "garage skid", "hangar del skid", "garaż skida", "hangar do Skid", "hangar della skid" ) );
		Rows.Add( new NamesRow( "skidbladnir", "skidbladnir", "skidbladnir", "skidbladnir", "skidbladnir", "skidbladnir", "skidbladnir" ) );
		Rows.Add( new NamesRow( "transporteur", "transporter", "transporteur", "transportador", "transporter", "transportador", "trasportatore" ) );
		Rows.Add( new NamesRow( "neutre", "neutral", "neutre", "neutro", "neutralny", "neutro", "neutro" ) );
		Rows.Add( new NamesRow( "krabe", "krab", "krabe", "cangrejo", "krab", "caranguejo", "krabe" ) );
		// Rows ending in Pluriel hold the plural text for the row just above them and sit directly
		// after it, as krabe at index 37 and krabePluriel at 38. In some columns the plural
		// repeats the singular text; here the last column is "krabe" in both rows.
		Rows.Add( new NamesRow( "krabePluriel", "krabs", "krabes", "cangrejos", "kraby", "caranguejos", "krabe" ) );
		Rows.Add( new NamesRow( "block", "blok", "block", "bloque", "blok", "bloco", "block" ) );
		Rows.Add( new NamesRow( "blockPluriel", "bloks", "blocks", "bloques", "bloki", "blocos", "block" ) );
		Rows.Add( new NamesRow( "kankrelat", "kankrelat", "kankrelat", "cucaracha", "karaluch", "barata", "kankrelat" ) );
		Rows.Add( new NamesRow( "kankrelatPluriel", "kankrelats", "kankrelats", "cucarachas", "karaluchy", "baratas", "kankrelat" ) );
		Rows.Add( new NamesRow( "frolion", "hornet", "frolion", "avispa", "szerszeń", "vespa", "hornet" ) );
		Rows.Add( new NamesRow( "frolionPluriel", "hornets", "frolions", "avispas", "szerszenie", "vespas", "hornet" ) );
		Rows.Add( new NamesRow( "tarentule", "tarentula", "tarentule", "tarántula", "tarantula", "tarantula", "tarantula" ) );
		Rows.Add( new NamesRow( "tarentulePluriel", "tarentulas", "tarentules", "tarántulas", "tarantule", "tarantulas", "tarantule" ) );
		Rows.Add( new NamesRow( "megatank", "megatank", "mégatank", "megatanque", "megaczołg", "megatanque", "megatank" ) );
		Rows.Add( new NamesRow( "megatankPluriel", "megatanks", "mégatanks", "megatanques", "megaczołgi", "megatanques", "megatank" ) );
		Rows.Add( new NamesRow( "gardien", "guardian", "gardien", "guardián", "strażnik", "guardião", "guardiano" ) );
		Rows.Add( new NamesRow( "meduse", "scyphozoa", "méduse", "scyphozoa", "scyfozoa", "scyphozoa", "scyphozoa" ) );
		Rows.Add( new NamesRow( "manta", "manta", "manta", "manta", "manta", "manta", "manta" ) );
		Rows.Add( new NamesRow( "mantaPluriel", "mantas", "mantas", "mantas", "manty", "mantas", "mante" ) );
		Rows.Add( new NamesRow( "manta_noire", "black manta", "manta noire", "manta negra", "czarna manta", "manta negra", "manta nera" ) );
		Rows.Add( new NamesRow( "rampant", "creeper", "rampant", "gusano", "pełzacz", "rastejante", "creeper" ) );
		Rows.Add( new NamesRow( "rampantPluriel", "creepers", "rampants", "gusanos", "pełzacze", "rastejantes", "creeper" ) );
		Rows.Add( new NamesRow( "kolosse", "kolossus", "kolosse", "koloso", "kolos", "kolosso", "kolosso" ) );
		Rows.Add( new NamesRow( "kalamar", "kalamar", "kalamar", "kalamar", "kalmar", "lula", "kalamar" ) );
		Rows.Add( new NamesRow( "kongre", "kongre", "kongre", "kongrio", "konger", "enguia", "kongre" ) );
		Rows.Add( new NamesRow( "rekin", "shark", "rekin", "tiburón", "rekin", "tubarão", "shark" ) );
		Rows.Add( new NamesRow( "polymorphe", "polymorph", "polymorphe", "polimorfo", "polimorf", "polimorfico", "polimorfo" ) );
		Rows.Add( new NamesRow( "clone_polymorphe", "polymorphic clone", "clone polymorphe", "clon polimórfico", "klon polimorficzny", "clone polimórfico", "clone polimorfo" ) );
		Rows.Add( new NamesRow( "clone_polymorphePluriel", "polymorphic clones", "clones polymorphe", "clones polimórficos", "klony polimorficzne", "clones polimórficos", "cloni polimorfi" ) );
		Rows.Add( new NamesRow( "clone", "clone", "clone", "clon", "klon", "clone", "clone" ) );
		Rows.Add( new NamesRow( "clone_aelita", "aelita's clone", "clone d'aelita", "clon de aelita", "klon aelity", "clone de aelita", "clone di aelita" ) );
		Rows.Add( new NamesRow( "clone_odd", "odd's clone", "clone d'odd", "clon de odd", "klon odda", "clone de odd", "clone di odd" ) );
		Rows.Add( new NamesRow( "clone_ulrich", "ulrich's clone", "clone d'ulrich", "clon de ulrich", "klon urlicha", "clone de ulrich", "clone di ulrich" ) );
		Rows.Add( new NamesRow( "clone_yumi", "yumi's clone", "clone de yumi", "clon de yumi", "klon yumi", "clone de yumi", "clone di yumi" ) );
		Rows.Add( new NamesRow( "clone_william", "william's clone", "clone de william", "clon de william", "klon williama", "clone de william", "clone di william " ) );
		Rows.Add( new NamesRow( "manta_franz", "franz's manta", "manta de franz", "manta de franz hopper", "manta franza", "manta de franz hopper", "manta di franz hopper" ) );
		Rows.Add( new NamesRow( "rampant_franz", "franz's creeper", "rampant de franz", "gusano de franz hopper", "pełzacz franza", "rastejante de hopper", "creeper di franz hopper" ) );
		// The row and its Pluriel partner share the same first translated value. They are still
		// separate entries, and the key alone decides which one a lookup returns.
		Rows.Add( new NamesRow( "lgXana", "xanafiedLw", "lgXanatifié", "GLXanificado", "sxanafikowanyWL", "GLXanificado", "GL Xanificato" ) );
		Rows.Add( new NamesRow( "lgXanaPluriel", "xanafiedLw", "lgXanatifiés", "GLXanificados", "sxanafikowaniWL", "GLXanificados", "GL Xanificati" ) );
		Rows.Add( new NamesRow( "delmas", "mr delmas", "m. delmas", "sr. delmas", "pan delmas", "sr. delmas", "sig. delmas" ) );
		Rows.Add( new NamesRow( "hertz", "mrs hertz", "mlle hertz", "srta. hertz", "pani hertz", "sra. hertz", "sig.ra hertz" ) );
		Rows.Add( new NamesRow( "dellarobbia", "mr. dellarobbia", "m. dellarobbia", "sr. dellarobbia", "pan dellarobbia", "sr. dellarobbia", "sig. dellarobbia" ) );
		Rows.Add( new NamesRow( "dellarobbia2", "ms. dellarobbia", "mme. dellarobbia", "sra. dellarobbia", "pani dellarobbia", "sra. dellarobbia", "sig.ra dellarobbia" ) );
		Rows.Add( new NamesRow( "dunbar", "mr. dunbar", "m. dunbar", "sr. dunbar", "pan dunbar", "sr. dunbar", "sig. dunbar" ) );
		Rows.Add( new NamesRow( "dunbar2", "ms. dunbar", "mme. dunbar", "sra. dunbar", "pani dunbar", "sra. dunbar", "sig.ra dunbar" ) );
		Rows.Add( new NamesRow( "stern", "mr. stern", "m. stern", "sr. stern", "pan stern", "sr. stern", "sig. stern" ) );
		Rows.Add( new NamesRow( "stern2", "ms. stern", "mme. stern", "sra. stern", "pani stern", "sra. stern", "sig.ra stern" ) );
		Rows.Add( new NamesRow( "ishiyama", "mr. ishiyama", "m. ishiyama", "sr. ishiyama", "pan ishiyama", "sr. ishiyama", "sig. ishiyama" ) );
		Rows.Add( new NamesRow( "ishiyama2", "ms. ishiyama", "mme. ishiyama", "sra. ishiyama", "pani ishiyama", "sra. ishiyama", "sig.ra ishiyama" ) );
		Rows.Add( new NamesRow( "jimmorales", "jim morales", "jim morales", "jim morales", "jim morales", "jim morales", "jim morales" ) );
		Rows.Add( new NamesRow( "jimmorales2", "jim morales", "jim moralès", "jim morales", "jim morales", "jim morales", "jim morales" ) );
		Rows.Add( new NamesRow( "hiroki", "hiroki ishiyama", "hiroki ishiyama", "hiroki ishiyama", "hiroki ishiyama", "hiroki ishiyama", "hiroki ishiyama" ) );
		Rows.Add( new NamesRow( "johnny", "johnny cleary", "johnny cleary", "johnny cleary", "johnny cleary", "johnny cleary", "johnny cleary" ) );
		Rows.Add( new NamesRow( "nicolas", "nicolas poliakoff", "nicolas poliakoff", "nicolas poliakoff", "nicolas poliakoff", "nicolas poliakoff", "nicolas poliakoff" ) );
		Rows.Add( new NamesRow( "herve", "herb pichon", "hervé pichon", "herb pichon", "herb pichon", "herb pichon", "herb pichon" ) );
		Rows.Add( new NamesRow( "milly", "milly solovieff", "milly solovieff", "milly solovieff", "milly solovieff", "milly solovieff", "milly solovieff" ) );
		Rows.Add( new NamesRow( "tamiya", "tamiya diopp", "tamiya diopp", "tamiya diopp", "tamiya diopp", "tamiya diopp", "tamiya diopp" ) );
		Rows.Add( new NamesRow( "sissidelmas", "sissi delmas", "sissi delmas", "sissi delmas", "sissi delmas", "sissi delmas", "sissi delmas" ) );
		// The obj_ rows run from index 92 (obj_city) through 128 (obj_salon) and hold place names.
		// Their keys keep the obj_ prefix in rowIds and rowNames as well.
		Rows.Add( new NamesRow( "obj_city", "City", "Ville", "Ciudad", "Miasto", "Cidade", "Città" ) );
		Rows.Add( new NamesRow( "obj_kadic", "Kadic", "Kadic", "Kadic", "Kadic", "Kadic", "Kadic" ) );
		Rows.Add( new NamesRow( "obj_forest", "Forest", "Forêt", "Bosque", "Las", "Floresta", "Foresta" ) );
		Rows.Add( new NamesRow( "obj_factory", "Factory", "Usine", "Fábrica", "Fabryka", "Fábrica", "Fabbrica" ) );
		Rows.Add( new NamesRow( "obj_classroom", "Classroom", "Salle de classe", "Clase", "Klasa", "Sala de Aula", "Classe" ) );
		Rows.Add( new NamesRow( "obj_canteen", "Canteen", "Réfectoire", "Cafetería", "Stołówka", "Refeitório", "Mensa" ) );
		Rows.Add( new NamesRow( "obj_administration", "Administration", "Administration", "Administración", "Administracja", "Administração", "Amministrazione" ) );
		Rows.Add( new NamesRow( "obj_dorm", "Dorms", "Chambres", "Dormitorios", "Internat", "Dormitório", "Dormitori" ) );
		Rows.Add( new NamesRow( "obj_gym", "Gym", "Gymnase", "Gimnasio", "Sala gimnastyczna", "Ginásio", "Palestra" ) );
		Rows.Add( new NamesRow( "obj_park", "Park", "Parc", "Parque", "Park", "Parque", "Parco" ) );
		Rows.Add( new NamesRow( "obj_sewers", "Sewers", "Egouts", "Alcantarillas", "Kanały", "Esgotos", "Fogne" ) );
		Rows.Add( new NamesRow( "obj_yumishouse", "Yumi's House", "Maison de Yumi", "Casa de Yumi", "Dom Yumi", "Casa da Yumi", "Casa di Yumi" ) );
		Rows.Add( new NamesRow( "obj_bridge", "Bridge", "Pont", "Puente", "Most", "Ponto", "Ponte" ) );
		Rows.Add( new NamesRow( "obj_forestroad", "Forest Road", "Chemin forestier", "Camino del bosque", "Leśna Droga", "Caminho da Floresta", "Strada nel bosco" ) );
		Rows.Add( new NamesRow( "obj_hermitage", "Hermitage", "Hermitage", "Hermita", "Pustelnia", "Casa Abandonada", "Hermitage" ) );
		Rows.Add( new NamesRow( "obj_cliffs", "Cliffs", "Falaises", "Acantilados", "Klify", "Penhasco", "Scogliere" ) );
		Rows.Add( new NamesRow( "obj_lab", "Lab", "Laboratoire", "Laboratorio", "Laboratorium", "Laboratório", "Laboratorio" ) );
		Rows.Add( new NamesRow( "obj_superc", "Supercomputer", "Supercalculateur", "Superordenador", "Superkomputer", "Supercomputador", "Supercomputer" ) );
		Rows.Add( new NamesRow( "obj_roomj", "Jeremie's bedroom", "Chambre de Jérémie", "Habitación de Jeremy", "pokój Jeremiego", "Quarto do Jeremie", "Camera del dormitorio di Jeremy" ) );
		Rows.Add( new NamesRow( "obj_library", "Library", "Librairie", "Biblioteca", "Biblioteka", "Biblioteca", "Biblioteca" ) );
		Rows.Add( new NamesRow( "obj_infirmary", "Infirmary", "Infirmerie", "Enfermería", "Szpital", "Enfermaria", "Infermeria" ) );
		// Its text matches obj_classroom in most columns. Keys stay unique and lookups go by key
		// position, never by text, so the two rows remain distinct.
		Rows.Add( new NamesRow( "obj_scienceclassroom", "Classroom", "Salle de classe", "Clase", "Klasa", "Sala de aula", "Classe" ) );
		Rows.Add( new NamesRow( "obj_bay", "Glass room", "Salle vitrée", "Sala acristalada", "Szklarnia", "Sala de vidro", "Sala vetrata" ) );
		Rows.Add( new NamesRow( "obj_corridor", "Corridor", "Corridor", "Pasillo", "Korytarz", "Corredor", "Corridoio" ) );
		Rows.Add( new NamesRow( "obj_corridor2", "Corridor 2", "Corridor 2", "Pasillo 2", "Korytarz 2", "Corredor 2", "Corridoio 2" ) );
		Rows.Add( new NamesRow( "obj_machines", "Engine room", "Salle des machines", "Sala de máquinas", "Maszynownia", "Sala de máquinas", "Sala macchine" ) );
		Rows.Add( new NamesRow( "obj_machines2", "Engine room 2", "Salle des machines 2", "Sala de máquinas 2", "Maszynownia 2", "Sala de máquinas 2", "Sala macchine 2" ) );
		Rows.Add( new NamesRow( "obj_boiler", "Boiler room", "Chaufferie", "Sala de calderas", "Kotłownia", "Sala das caldeiras", "Sala della caldaia" ) );
		Rows.Add( new NamesRow( "obj_control", "Control room", "Salle de contrôle", "Sala de control", "Dyspozytornia", "Sala de controle", "Sala di controllo" ) );
		Rows.Add( new NamesRow( "obj_turbines", "Turbines room", "Salle des turbines", "Sala de turbinas", "Hala turbin", "Sala de turbinas", "Sala dei turbini" ) );
		Rows.Add( new NamesRow( "obj_level25", "2.5 room", "Salle 2.5", "Sala 2.5", "Pokój 2.5", "Sala 2.5", "Sala 2.5" ) );
		Rows.Add( new NamesRow( "obj_cathedral", "Cathedral room", "Salle cathedrale", "Catedral", "Pokój katedralny", "Catedral", "Ingresso principale" ) );
		Rows.Add( new NamesRow( "obj_scanners", "Scanners room", "Salle des scanners", "Escáneres", "Pokój skanerów", "Scanners", "Sala scanner" ) );
		Rows.Add( new NamesRow( "obj_cable", "Cable", "Cable", "Cable", "Kable", "Cabos", "Cavi" ) );
		Rows.Add( new NamesRow( "obj_frontier", "Frontier", "Frontière", "Frontera", "Granica", "Fronteira", "Frontiera" ) );
		Rows.Add( new NamesRow( "obj_kitchen", "Kitchen", "Cuisine", "Cocina", "Kuchnia", "Cozinha", "Cucina" ) );
		Rows.Add( new NamesRow( "obj_hall", "Hall", "Hall", "Hall", "Przedpokój", "Corredor", "Sala" ) );
		Rows.Add( new NamesRow( "obj_salon", "Living room", "Salon", "Salón", "Pokój dzienny", "Sala de estar", "Salone" ) );
		Rows.Add( new NamesRow( "earth", "earth", "terre", "tierra", "ziemia", "terra", "terra" ) );
		Rows.Add( new NamesRow( "week", "week", "semaine", "semana", "tydzień", "semana", "settimana " ) );
		Rows.Add( new NamesRow( "weekend", "weekend", "semaine", "fin de semana", "weekend", "final de semana", "fine-settimana (weekend) " ) );
		// A row of dashes that sits at index 133 like any other entry. Removing or moving it would
		// shift every later index by one and break the match with rowIds, unless the enum and
		// rowNames changed in the same way.
		Rows.Add( new NamesRow( "GAMEPLAYWORDS", "-------------------------", "-------------------------", "-------------------------", "-------------------------", "-------------------------", "-------------------------" ) );
		Rows.Add( new NamesRow( "shields", "shields", "boucliers", "escudos", "tarcze", "escudos", "scudi" ) );
		Rows.Add( new NamesRow( "sonar", "sonar", "sonar", "sónar", "sonar", "sonar", "sonar" ) );
		Rows.Add( new NamesRow( "stabilizers", "stabilizers", "stabilisateurs", "estabilizadores", "stabilizatory", "estabilizadores", "stabilizzarori" ) );
		Rows.Add( new NamesRow( "missiles", "missiles", "missiles", "misiles", "pociski", "mísseis", "missili" ) );
		Rows.Add( new NamesRow( "torpedos", "torpedos", "torpilles", "torpedos", "torpedy", "torpedos", "siluri" ) );
		Rows.Add( new NamesRow( "clamps", "clamps", "pinces", "anclajes", "wiązania", "engate", "agganci" ) );
		Rows.Add( new NamesRow( "digitalKey", "numeric key", "clef numerique", "clave numérica", "klucz cyfrowy", "chave numérica", "chiave numerica" ) );
		Rows.Add( new NamesRow( "turboHelix", "turbohelix", "turbohelice", "hélice turbo", "turbośruba", "hélice turbo", "turbo elica " ) );
		Rows.Add( new NamesRow( "retroBrakes", "retrobrakes", "retrofreins", "retrofrenos", "retrohamulce", "retro freios", "retro-freni" ) );
		Rows.Add( new NamesRow( "mainAxis", "main axis", "axe principal", "eje principal", "oś\u00A0podstawowa", "eixo principal", "asse principale" ) );
		Rows.Add( new NamesRow( "propulsors", "propulsors", "propulseurs", "propulsores", "napęd", "propulsores", "propulsori" ) );
		Rows.Add( new NamesRow( "mountain", "mountain", "montagne", "montañas", "góry", "montanhas", "montagna" ) );
		Rows.Add( new NamesRow( "desert", "desert", "desert", "desierto", "pustynia", "deserto", "deserto" ) );
		Rows.Add( new NamesRow( "ice", "ice", "banquise", "hielo", "lód", "gelo", "ghiaccio" ) );
		Rows.Add( new NamesRow( "forest", "forest", "foret", "bosque", "las", "floresta", "foresta" ) );
		Rows.Add( new NamesRow( "carthage", "carthage", "carthage", "sector 5", "kartagina ", "setor 5", "settore 5" ) );
		Rows.Add( new NamesRow( "overbike", "overbike", "overbike", "overbike", "overbike", "aeromota", "overbike" ) );
		Rows.Add( new NamesRow( "overwing", "overwing", "overwing", "overwing", "overwing", "planador", "overwing" ) );
		// The last Add lands at index 152, matching rowIds.overboard. That makes 153 rows in
		// total, the same count as the enum members and the rowNames entries.
		Rows.Add( new NamesRow( "overboard", "overboard", "overboard", "overboard", "overboard", "prancha", "overboard" ) );
	}

	/// <summary>
	/// Holder type that defers creating Names until it is first needed. Only Instance touches it,
	/// so the table is built on the first read of Instance and not when Names is first referenced
	/// elsewhere.
	/// </summary>
	private class NestedNames
	{
		/// <summary>
		/// An explicit static constructor keeps the type from being marked beforefieldinit. The
		/// runtime then runs the type initializer exactly when a NestedNames member is first
		/// accessed, not at some earlier point it chooses.
		/// </summary>
		static NestedNames()
		{
		}
		
		/// <summary>
		/// Created once by the runtime's type initializer, which calls the private Names
		/// constructor and fills all 153 rows before any caller sees the instance.
		/// </summary>
		internal static readonly Names instance = new Names();
	}
	
	/// <summary>
	/// The global access point for the table. Every call returns the same object, so changes to
	/// Rows or rowNames through it are seen by all other callers.
	/// </summary>
	public static Names Instance
	{
		get
		{
			// The first read triggers the NestedNames type initializer; later reads just return
			// the stored reference.
			return NestedNames.instance;
		}
	}

	/// <summary>
	/// Default numbering starting at 0, with no explicit values. Each member's integer value is its
	/// position here, and that is used directly as an index into Rows. A new member must be placed
	/// at the same position as its Add call and its rowNames entry.
	/// </summary>
	public enum rowIds
	{
		/// <summary>
		/// Value 0, matching the first Add call and rowNames[0].
		/// </summary>
		scFrance2,
		scJapon2,
		scAmazonie2,
		scNvMexique2,
		scSiberie2,
		scEspace2,
		replika,
		replikamountain,
		replikadesert,
		replikaforest,
		replikaice,
		replikacarthage,
		reseauLyoko,
		reseau,
		maze,
		digitalSea,
		aelita,
		odd,
		ulrich,
		yumi,
		jeremie,
		william,
		franz,
		hopper,
		anthea,
		jim,
		sissi,
		rorkal,
		navskid,
		navskidP,
		navskidS,
		navskidY,
		navskidR,
		garageSkid,
		skidbladnir,
		transporteur,
		neutre,
		krabe,
		krabePluriel,
		block,
		blockPluriel,
		kankrelat,
		kankrelatPluriel,
		frolion,
		frolionPluriel,
		tarentule,
		tarentulePluriel,
		megatank,
		megatankPluriel,
		gardien,
		meduse,
		manta,
		mantaPluriel,
		manta_noire,
		rampant,
		rampantPluriel,
		kolosse,
		kalamar,
		kongre,
		rekin,
		polymorphe,
		clone_polymorphe,
		clone_polymorphePluriel,
		clone,
		clone_aelita,
		clone_odd,
		clone_ulrich,
		clone_yumi,
		clone_william,
		manta_franz,
		rampant_franz,
		lgXana,
		lgXanaPluriel,
		delmas,
		hertz,
		dellarobbia,
		dellarobbia2,
		dunbar,
		dunbar2,
		stern,
		stern2,
		ishiyama,
		ishiyama2,
		jimmorales,
		jimmorales2,
		hiroki,
		johnny,
		nicolas,
		herve,
		milly,
		tamiya,
		sissidelmas,
		obj_city,
		obj_kadic,
		obj_forest,
		obj_factory,
		obj_classroom,
		obj_canteen,
		obj_administration,
		obj_dorm,
		obj_gym,
		obj_park,
		obj_sewers,
		obj_yumishouse,
		obj_bridge,
		obj_forestroad,
		obj_hermitage,
		obj_cliffs,
		obj_lab,
		obj_superc,
		obj_roomj,
		obj_library,
		obj_infirmary,
		obj_scienceclassroom,
		obj_bay,
		obj_corridor,
		obj_corridor2,
		obj_machines,
		obj_machines2,
		obj_boiler,
		obj_control,
		obj_turbines,
		obj_level25,
		obj_cathedral,
		obj_scanners,
		obj_cable,
		obj_frontier,
		obj_kitchen,
		obj_hall,
		obj_salon,
		earth,
		week,
		weekend,
		/// <summary>
		/// Value 133, the same index as the dashes row. The enum stays contiguous through that row
		/// as well.
		/// </summary>
		GAMEPLAYWORDS,
		shields,
		sonar,
		stabilizers,
		missiles,
		torpedos,
		clamps,
		digitalKey,
		turboHelix,
		retroBrakes,
		mainAxis,
		propulsors,
		mountain,
		desert,
		ice,
		forest,
		carthage,
		overbike,
		overwing,
		/// <summary>
		/// Value 152, the last index in Rows. Appending new keys after this member, after the last
		/// Add and at the end of rowNames, keeps all existing indices unchanged.
		/// </summary>
		overboard
	}

	/// <summary>
	/// Filled only by the constructor, yet public and mutable. Inserting or removing entries from
	/// outside shifts positions, and enum-based lookups would then return a different row with no
	/// error.
	/// </summary>
	public List<NamesRow> Rows = new List<NamesRow>();
	
	/// <summary>
	/// String lookup that returns the interface type for generic callers of IGoogle2uDB. It returns
	/// null instead of throwing when the key cannot be resolved.
	/// </summary>
	public IGoogle2uRow GetGenRow( string in_RowString )
	{
		IGoogle2uRow ret = null;
		try
		{
			// Enum.Parse maps the name to its member, and the int cast gives the list position.
			// For "scJapon2" that is 1, so the row from the second Add call comes back. Parse with
			// this overload is case sensitive and also accepts numeric strings such as "5", which
			// go straight to index 5.
			ret = Rows[ (int) System.Enum.Parse( typeof(Names.rowIds), in_RowString ) ];
		}
		catch( System.ArgumentException )
		{
			// Covers unknown names, and also a null key and a numeric string beyond the list. The
			// first throws ArgumentException, a null key throws ArgumentNullException, and an
			// index of 153 or more throws ArgumentOutOfRangeException, and both of those derive
			// from ArgumentException. The error is logged and ret stays null.
			Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
		}
		// Null when the lookup failed, so callers must check the result before using it.
		return ret;
	}

	/// <summary>
	/// Enum lookup with no parsing step. The member's integer value is used directly as the list
	/// position.
	/// </summary>
	public IGoogle2uRow GetGenRow( Names.rowIds in_RowID )
	{
		IGoogle2uRow ret = null;
		try
		{
			// For rowIds.digitalSea the cast gives 15, the sixteenth Add call, which is the
			// digital sea row.
			ret = Rows[ (int) in_RowID ];
		}
		catch( System.Collections.Generic.KeyNotFoundException e )
		{
			Debug.LogError( in_RowID + " not found: " + e.Message );
		}
		// Null only if the catch block ran; otherwise the row stored at that position.
		return ret;
	}

    /// <summary>
    /// Same index lookup as the enum GetGenRow, but it returns the concrete NamesRow type so
    /// callers can use its members without casting.
    /// </summary>
    public NamesRow GetRow( Names.rowIds in_RowID )
    {
        NamesRow ret = null;
        try
        {
            // Relies on the constructor having added rows in enum order. For example,
            // rowIds.overboard becomes 152, the last row in the list.
            ret = Rows[ (int) in_RowID ];
        }
        catch( System.Collections.Generic.KeyNotFoundException e )
        {
            Debug.LogError( in_RowID + " not found: " + e.Message );
        }
        // Callers should treat a null result as a lookup failure.
        return ret;
    }

	/// <summary>
	/// Typed counterpart of the string GetGenRow. It parses, casts and indexes in the same way and
	/// fails the same way, with a logged error and a null result.
	/// </summary>
	public NamesRow GetRow( string in_RowString )
	{
		NamesRow ret = null;
		try
		{
			// Worked case: "carthage" parses to rowIds.carthage, which is 148. Rows[148] is the
			// carthage row added near the end of the constructor. A name spelled with different
			// letter case does not parse and ends in the catch below.
			ret = Rows[ (int) System.Enum.Parse( typeof(Names.rowIds), in_RowString ) ];
		}
		catch( System.ArgumentException )
		{
			// The message only repeats the input string. When in_RowString is null, the
			// concatenation prints an empty string before the text.
			Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
		}
		// Null on any ArgumentException, including a null key; otherwise the NamesRow at the
		// parsed position.
		return ret;
	}

}
}

#pragma warning restore 162, 219, 414
