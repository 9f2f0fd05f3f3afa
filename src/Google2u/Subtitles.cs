/*
 * Holds a fixed table of subtitle rows and serves them by key through one shared instance. Each
 * row is a text key followed by six text cells. The private constructor fills Rows in a set order,
 * and the rowIds enumeration lists the same keys in that same order, so each enum value's number
 * is the list index of its row. rowNames repeats that order as strings. Lookups take either an
 * enum value or its name; a name is parsed into the enum value and then used as an index, so there
 * is no dictionary or search. The instance is built on first use of Instance, through a nested
 * holder class.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
    /// <summary>
    /// The two GetGenRow overloads implement IGoogle2uDB and hand rows back as IGoogle2uRow, while
    /// the two GetRow overloads return the concrete SubtitlesRow. The class is sealed and its
    /// constructor is private, and the only construction in this code is the nested holder's static
    /// field, so callers work through Instance.
    /// </summary>
    public sealed class Subtitles : IGoogle2uDB
    {
        /// <summary>
        /// Runs once, from the nested holder's static field initializer, after the Rows field
        /// initializer has already created the empty list. Position is the lookup key: the n-th Add
        /// here must match the n-th rowIds member and the n-th rowNames entry. Inserting, removing
        /// or reordering a row here without the same change in both lists shifts every later index,
        /// and lookups then return the wrong row without any error. Example: franz_comeOn_0 is
        /// added second, so it sits at index 1, and rowIds.franz_comeOn_0 also has the value 1.
        /// </summary>
        private Subtitles()
        {
            // Each row passes the key first, then six text cells in a fixed column order;
            // SubtitlesRow decides what each column means. The lookups in this class never compare
            // against this key string, only against the row's position. Most cells are verbatim @
            // literals, in which backslash sequences stay as plain characters. Cells that need a
            // line break or a special character are written as ordinary literals instead.
            Rows.Add(new SubtitlesRow("jeremie_introJournal_0", @"diary of jeremy belpois, student at Kadic Academy, october 9", @"journal de jeremie belpois, élève au collège Kadic, 9 octobre", @"Diario de Jeremy Belpois, estudiante en la Academia Kadic, 9 de octubre", @"Dziennik Jeremiego Belpois, ucznia Akademii Kadic, 9 października", @"diário de Jeremy Belpois, estudande da Academia Kadic, 9 de outubro", @"Diario di Jeremy Belpois, studente del collegio Kadic, 9 Ottobre"));
            Rows.Add(new SubtitlesRow("franz_comeOn_0", @"Come on!", @"Suis-moi !", @"¡Ven conmigo!", @"Chodź!", @"Vamos!", @"Andiamo!"));
            Rows.Add(new SubtitlesRow("franz_weAreGoing_0", @"We're going into a world without danger, where we'll be safe, you and I. Forever.", @"On va dans un monde sans danger, où l'on sera en sécurité, toi et moi. Pour toujours.", @"Vamos a entrar en un mundo sin peligro, donde estaremos seguros tú y yo. Para siempre.", @"Idziemy do świata, w którym będziemy bezpieczni, ty i ja. Na zawsze.", @"Vamos para um lugar onde um lugar onde estaremos seguros, tu e eu. Para sempre.", @"Stiamo andando verso un mondo senza pericolo, dove saremo al sicuro, tu ed io. Per sempre."));
            Rows.Add(new SubtitlesRow("franz_seeYouIn_0", @"See you in a minute honey...", @"À tout de suite mon trésor...", @"Te veo en un minuto cariño...", @"Do zobaczenia za minutkę skarbie...", @"Vemo-nos em um minuto, querida...", @"Ci vediamo tra un minuto, tesoro..."));
            Rows.Add(new SubtitlesRow("franz_ohNoRun_0", @"Oh no! Run Aelita, run!", @"Oh non ! Sauve toi Aelita !", @"¡Oh, no! ¡Corre Aelita, corre!", @"O nie! Biegnij Aelita, biegnij!", @"Oh não! Corre Aelita, corre!", @"Oh no! Corri Aelita, corri!"));
            Rows.Add(new SubtitlesRow("franz_whateverYouDo_0", @"Whatever you do, don't leave this tower.", @"Quoi que tu fasses, ne sors pas de cette tour!", @"Hagas lo que hagas, ¡no salgas de esta torre.", "Cokolwiek się zdaży, nie wychodź\u00A0z tej wieży.", @"O que quer que faças, não saias desta torre.", @"Qualunque cosa tu faccia, non lasciare questa torre"));
            Rows.Add(new SubtitlesRow("franz_itsAllOver_0", @"It's all over Aelita. Xana's too powerful. ", @"C'est terminé Aelita. Xana est trop puissant. ", @"Se acabó Aelita. XANA es demasiado poderoso. ", "To już\u00A0koniec Aelito. Xana jest zbyt potężny.", @"É o fim Aelita. XANA tem muito poder.", @"È tutto finito, Aelita. XANA è troppo potente."));
            Rows.Add(new SubtitlesRow("franz_itsAllOver_1", @"He's become threat to all mankind. I've got to shut the supercomputer down.", @"Il est devenu une menace pour l'humanité. Je dois éteindre le supercalculateur.", @"Se ha convertido en un peligro para toda la humanidad. Voy a tener que apagar el superordenador.", @"Jest zagrożeniem dla całej ludzkości. Będę musiał wyłączyć superkomputer.", @"Ele se tornou uma ameaça para toda a humanidade. Eu tenho que desligar o supercomputador.", @"È diventato una minaccia per il genere umano. Dovrò spegnere il SuperComputer"));
            Rows.Add(new SubtitlesRow("franz_neverForget_0", @"You must never forget me! Never forget Aelita...", @"Tu ne dois pas m'oublier! N'oublie jamais Aelita...", @"¡No debes olvidarme nunca! Nunca me olvides Aelita...", @"Nie wolno ci o mnie zapomnieć! Nigdy nie zapomnij Aelito...", @"Você nunca deve me esquecer! Nunca se esqueça Aelita...", @"Non devi dimenticarmi! Mai dimenticare, Aelita"));
            // Cells may hold a single dash or an empty string. This class stores and returns them
            // exactly as given and does not substitute text from another column.
            Rows.Add(new SubtitlesRow("franz_020_comeIn", @"Come in!", @"Tu peux rentrer !", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_021_forgotToTell", @"Yeah sorry I forgot to tell. The code lock system wasn't reliable anymore.", @"Ah oui excuse moi j'ai oublier de te le dire. Le système de mot de passe n'était plus fiable.", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_022_welcomeBack", @"Welcome back!", @"Bon retour!", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_024_beCareful", @"Be careful.", @"Soit prudente.", @"", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_032_whatHaveIDone", @"What I have done? It's too dangerous!", @"Qu'est-ce que j'ai fait? C'est trop dangereux!", @"¿Qué he hecho? ¡Es demasiado peligroso!", @"Co ja zrobiłem? To jest zbyt niebezpieczne!", @"O que é que eu fiz? É muito perigoso!", @"Cosa ho fatto? È troppo pericoloso! "));
            Rows.Add(new SubtitlesRow("franz_032_mustForget_0", @"You must forget about all that. I don't want you, to end up like my wife...", @"Tu dois oublier tout ça... Je ne veux pas que tu subisse le même sort que ma femme.", @"Debes olvidarlo todo sobre ese tema. No quiero, que acabes como mi mujer...", @"Musisz o tym wszystkim zapomnieć. Nie chcę, żebyś skończyła jak moja żona...", @"Deves esquecer tudo isto. Eu não quero que acabes como a minha esposa...", @"Devi dimenticare tutto. Non voglio che tu faccia la fine di mia moglie..."));
            Rows.Add(new SubtitlesRow("franz_032_goodLuck_0", @"Good luck", @"Bonne chance", @"Buena suerte", @"Powodzenia", @"Boa sorte", @"Buona fortuna"));
            // A row whose cells are all dashes still takes an index. Removing it would shift the
            // numbers of every row after it out of step with rowIds.
            Rows.Add(new SubtitlesRow("franz_isntViable_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_lyokoWillNever_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_aelitaWontBe_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_mustBuild_0", @"I must build another supercomputer... In a safer place.", @"Je dois construire un autre supercalculateur... Dans un lieu plus sûr.", @"-", @"-", @"Eu tenho de construir outro supercomputador... num lugar mais seguro.", @"Devo costruire un altro Supercomputer...in un posto più sicuro."));
            // Ordinary literals here turn \n into a real line break inside the cell. The fifth
            // text cell is verbatim and contains no break, so the cells of one row need not share
            // the same line layout.
            Rows.Add(new SubtitlesRow("franz_ICanHelpYou_0", "I ca...can...helpyu...I want to to get in ...touchwith\nou now now... ko am I fra... ho I am lyoko...", "Je p..aid..euxze...Je veux rtcatn... vous...maintenant...\nfra hop ...neuom... aider... lyoko createur...lyoko", "Pue...pdo...yudrte fr...qiro Lyk pnerm e cotto cotio\nahra hpe sy raz nac opr so l rdor e loo...", "J ac…hcę…wampo…Chcę się z wami t …erazskont ak tow ac…\nja jes em fra… ho jes w lyoko…", @"Eu pos... posso... ajudar vs... Eu quero entrar... Contactcom vocs ago agora... por sou eu fra... ho Eu sou lyoko...", @"Po...posso...aiutarti...Voglio entrare in...contatto adesso... sono fra... sono lyoko..."));
            // The fifth text cell breaks its line with \r\n while the other cells use \n alone.
            // That cell therefore stores an extra carriage-return character, which any code that
            // splits or measures these strings will see.
            Rows.Add(new SubtitlesRow("franz_ICanHelpYou_1", "I can help you...get in...with...ko am I ...now...\nam now... can... I help can... you anz am lyoko.", "Je fra..euxze...Vous aider rtcatn... franz_..lyoko...\nfra hop ...createur aider... lyoko.", "Puedo...drtae... en quior permeno cotgoin caoncto aroha...\nfrzna hpoepr syo... le ed caerodr syo lokyo.", "Mogę wam pomóc…wejść do…z…ko jestem Ja…teraz…\nteraz… mogę… pomóc… wam anz w lyoko.", "Eu posso ajudar vocês...entrar em...com...eu sou...agora...\r\neu agora... posso... eu ajudar posso... vocês sou lyoko.", "Io posso aiutarti...entrare in...con...ko sono ...ora...\nora sono... posso... posso aiutarti... tu anz sono lyoko."));
            Rows.Add(new SubtitlesRow("franz_ICanHelpYou_p2_0", @"I can help you, I want to get in touch with you now! ", @"Je peux vous aider, je veux rentrer en contact avec vous maintenant!", @"Puedo ayudarte, ¡quiero ponerme en contacto contigo ahora! ", @"Mogę wam pomóc, chcę się z wami teraz skontaktować!", @"Eu posso ajudar-vos, eu quero entrar em contacto convosco agora!", @"Posso aiutarti! Voglio entrare in contatto con te, adesso!"));
            Rows.Add(new SubtitlesRow("franz_ICanHelpYou_p2_1", @"I'm Franz Hopper! I'm the creator of Lyoko!", @"Je suis Franz Hopper! Je suis le créateur de Lyoko!", @"¡Soy Franz Hopper! ¡Soy el creador de Lyoko!", @"Jestem Franz Hopper! Jestem twórcą Lyoko!", @"Sou Franz Hopper! Sou o criador de Lyoko!", @"Sono Franz Hopper! Il creatore di Lyoko!"));
            // From here many rows carry text only in the first cell, with later cells holding
            // either a dash or an empty string. These are different values, so a check for an
            // empty cell will not treat a dash as empty.
            Rows.Add(new SubtitlesRow("franz_day_0002_0", @"June 6, 1994….Day 2? ", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0002_1", @"This… this defies imagination!", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0002_2", @"Even the neural headset was nothing compared to this! ", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0002_3", @"From now on, I’ll record everything... everything that ever happens or ever will.", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0003_0", @"June 6, 1994, day 3.", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0003_1", @"I should start with a simple question.", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0003_2", @"Who Am I ?", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0003_3", @"Does that mean where I’m from ?...", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0003_4", @"What I’ve done?… What I do?...", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0003_5", @"What I dream?… What I...fear ?...", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0003_6", @"Who I love?... Who I lost?...", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0003_7", @"Who...am I ?", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0003_8", @"I think I am the sum of my changes. ", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0003_9", @"I...am, Franz Hopper.", @"-", @"-", @"", @"", @""));
            // Only the first cell is an ordinary literal, because only it needs the \n line break;
            // the rest stay verbatim.
            Rows.Add(new SubtitlesRow("franz_day_0003_10", "But before that,\nI was Waldo Schaeffer.", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0011_0", @"June 6, 1994, day 11.", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0011_1", @"I was brilliant, but not made for theoretical research.", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0011_2", @"So I followed my mother’s steps,", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0011_3", @"I got hired in the army which gave me the opportunity to leave France and travel around the world.", @"-", @"-", @"", @"", @""));
            // A dash in the first cell and empty strings in the rest. The row still takes an index
            // like any other.
            Rows.Add(new SubtitlesRow("franz_day_0011_4", @"-", @"", @"", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0012_0", @"June 6, 1994, day 12.", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0035_0", @"June 6, 1994, day 35.", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0067_0", @"June 6th, 1994, day 67.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0067_1", @"Project Carthage was a military program used to block enemy communications", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0067_2", @"...destined to become the next tool in what they called the ‘digital war’ to come.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0067_3", @"It was far from the digital heaven of knowledge that I dreamed about.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0068_0", @"June 6th, 1994, day 68.", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0080_0", @"June 6th, 1994, day 80.", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0081_0", @"June 6th, 1994, day 81.", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0085_0", @"June 6th, 1994, day 85.", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0090_0", @"June 6th, 1994, day 90.", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0104_0", @"June 6th, 1994, day 104.", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0106_0", @"June 6th, 1994, day 106.", @"-", @"-", @"-", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0200_0", @"June 6th, 1994, day 200.", @"6 Juin 1994, jour 200.", @"6 de junio de 1994, día 200.", @"6 czerwca, 1994, dzień 200.", @"6 de junho de 1994, dia 200", @"6 Giugno 1994, giorno 200"));
            // Every cell here is an ordinary literal so that \n becomes a line break. Some cells
            // keep a space just before the break, and that space is stored as part of the text.
            Rows.Add(new SubtitlesRow("franz_day_0200_1", "Simone wasn’t there anymore, \nand finally,", "Simone n'était plus là,\net finalement,", "Simone ya no estaba allí,\ny finalmente,", "Simone już tu nie było,\ni nareszcie,", "A Simone não estava mais lá,\ne finalmente,", "Simone non era più lì, \nE finalmente,"));
            Rows.Add(new SubtitlesRow("franz_day_0200_2", @"June 6th 1994 arrived...", @"le 6 Juin 1994 arriva...", @"el 6 de junio de 1994 llegó...", @"Nadszedł 6 czerwca 1994 roku...", @"6 de Junho de 1994 chegou...", @"Arrivò il 6 Giugno 1994"));
            Rows.Add(new SubtitlesRow("franz_day_0200_3", "That day...The day my enemies found us,\nAelita and I. ", "Ce jour... Le jour où mes ennemis nous ont retrouvés,\nAelita et moi.", "Aquel día... El día que mis enemigos nos encontraron,\na Aelita y a mí.", "Ten dzień... Dzień, w którym znaleźli nas moi wrogowie,\nAelitę i mnie.", "Aquele dia... o dia em que os meus enimigos me encontraram,\na mim e à Aelita.", "Il giorno...Il giorno in cui i miei nemici ci hanno trovato,\nAelita e io. "));
            Rows.Add(new SubtitlesRow("franz_day_0205_0", @"June 6th, 1994, day 205.", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0205_1", @"Aelita was shot. This was bad, really bad.", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0205_2", @"I thought she was dead.", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0205_3", "I wanted to destroy the supercomputer,\nand destroy all evidence of my activities.", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0205_4", @"That’s when I discovered one of its fascinating properties... returning to the past.", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0205_5", @"It gave me all the time I could possibly need to perfect my great project.", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0205_6", @"The only thing that would allow me to escape my enemies. ", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0205_7", @"I...I think that’s it...I’ve told everything I could…", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0205_8", @"Time to catch up with what’s happening now.", @"-", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0206_0", @"June 6th, 1994, day 206.", @"6 Juin 1994, jour 206.", @"6 de junio de 1994, día 206.", @"6 czerwca, 1994, dzień 206.", @"6 de Junho, de 1994, dia 206.", @"6 Giugno, 1994, giorno 206."));
            Rows.Add(new SubtitlesRow("franz_day_0206_1", @"The return to the past program has proved to be very useful.", @"Le programme du retour vers le passé s'est vite avéré être indispensable.", @"El programa de vuelta al pasado ha resultado ser muy útil.", @"Program powrotu do przeszłości okazał się być bardzo przydatny.", @"O programa do regresso ao passado provou ser bem útil.", @"Il ritorno al passato si è dimostrato molto utile. "));
            Rows.Add(new SubtitlesRow("franz_day_0206_2", @"I can go back for 24 hours each day, each time, and make progress on Lyoko and Xana.", @"Je peux retourner 24 heures dans le passé, chaque jour, chaque fois, tout en faisant des progrès sur Lyoko et Xana.", @"Puedo retroceder 24 horas cada día, cada vez y hacer progresos en Lyoko y en XANA.", @"Mogę cofać się o 24 godziny każdego dnia, za każdym razem. I rozwijać Lyoko oraz Xanę.", @"Eu posso regressar atrás 24 horas a cada dia, a cada vez, e fazer progresso em Lyoko e em Xana.", @"Posso tornare indietro di 24 ore ogni giorno, ogni volta, e fare progressi su Lyoko e X.A.N.A."));
            Rows.Add(new SubtitlesRow("franz_day_0206_3", @"And the supercomputer seems to get more powerful every time.", @"Et le supercalculateur semble gagner de la puissance à chaque fois.", @"Y el superordenador parece hacerse más poderoso cada vez.", "I Superkomputer wydaje się\u00A0stawać za każdym razem coraz potężniejszy.", @"E o supercomputador parece ficar mais poderoso a cada regresso.", @"E il SuperComputer sembra acquisire più potere ogni volta."));
            Rows.Add(new SubtitlesRow("franz_day_0300_0", @"June 6th, 1994, day 300.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0326_0", @"June 6th, 1994, day 326.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0327_0", @"June 6th, 1994, day 327.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0609_0", @"June 6th, 1994, day 609.", @"", @"", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0620_0", @"June 6th, 1994, day 620.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0639_0", @"June 6th, 1994, day 639.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0639_1", @"The new prototype of Xana is collecting data from the military services", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0639_2", @"to seek and destroy project Carthage, but also, anything related to it", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0639_3", @"On latest report, he was indexing the people that worked on the project -including me- as a list of ‘potential obstacles’.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0639_4", @"I have to be careful about his emerging behaviours.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0779_0", @"June 6th, 1994, day 779.", @"6 Juin 1994, jour 779.", @"6 de junio de 1994, día 779.", @"6 czerwca 1994, dzień 779.", @"6 de Junho de 1994, dia 779.", @"6 Giugno, 1994, giorno 779."));
            // Again one cell uses \r\n where the others use \n, so its line break is stored as two
            // characters.
            Rows.Add(new SubtitlesRow("franz_day_0779_1", "Xana and Lyoko are ready...\nAfter so many sacrifices, they're both...ready.", "Xana et Lyoko sont prêts...\nAprès tant de sacrifices, ils sont tout les deux...prêts.", "XANA y Lyoko están listos...\nDespués de tantos sacrificios, están los dos... listos.", "Xana i Lyoko są gotowe...\nPo tak wielu wyrzeczeniach, oba są...gotowe.", "A XANA e Lyoko estão prontos... \r\nApós muitos sacrifícios, ambos estão...prontos.", "X.A.N.A. e Lyoko sono pronti...\nDopo così tanti sacrifici, sono entrambi...pronti. "));
            Rows.Add(new SubtitlesRow("franz_day_0930_0", @"June 6th, 1994, day 930.", @"6 Juin 1994, jour 930.", @"6 de junio de 1994, día 930.", @"6 czerwca 1994, dzień 930.", @"6 de Junho de 1994, dia 930.", @"6 Giugno 1994, giorno 930."));
            Rows.Add(new SubtitlesRow("franz_day_0930_1", @"Oooh... Will I ever finish?", @"Oooh... Est-ce qu'un jour j'en aurais fini ?", @"Pffff...¿Acabaré alguna vez?", @"Oooh...Czy kiedykolwiek skończę?", @"Oooh... Irei eu algum dia acabar?", @"Oooh...Riuscirò mai a finire? "));
            Rows.Add(new SubtitlesRow("franz_day_0937_0", @"June 6th, 1994, day 937.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0937_1", @"-", @"", @"", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0942_0", @"June 6th, 1994, day 942.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0942_1", @"-", @"", @"", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0980_0", @"June 6th, 1994, day 980.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0980_1", @"-", @"", @"", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_0982_0", @"June 6th, 1994, day 982.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_0982_1", @"-", @"", @"", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_1080_0", @"June 6th, 1994, day 1080.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_1080_1", @"-", @"", @"", @"", @"", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_1085_0", @"June 6th, 1994, day 1085.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_1085_1", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_1086_0", @"June 6th, 1994, day 1086.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_1086_1", @"-", @"", @"", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_1092_0", @"June 6th, 1994, day 1092.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_1092_1", @"-", @"", @"", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_day_1203_0", @"June 6th, 1994, day 1203.", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_1203_1", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_1265_0", @"June 6th, 1994, day 1256.", @"6 Juin 1994, jour 1256.", @"6 de junio de 1994, día 1256.", @"6 czerwca 1994, dzień 1256.", @"6 de Junho de 1994, dia 1256.", @"6 Giugno, 1994, giorno 1256."));
            Rows.Add(new SubtitlesRow("franz_day_1265_1", "Someone's watching me. Someone wants to get rid of me.\n...How could I fail every single time otherwise?", "Quelqu'un m'espionne. Quelqu'un qui veut m'éliminer...\n...Comment pourrais-je échouer à chaque fois autrement?", "Alguien me vigila. Alguien quiere librarse de mí.\n...¿Cómo puedo fallar siempre si no fuera así?", "Ktoś mnie obserwuje. Ten ktoś chce się mnie pozbyć.\n...Jak w innym wypadku mógłbym za każdym razem odnosić\u00A0porażkę?", @"Alguém está me observando. Alguém quer se livrar de mim.", "Qualcuno mi sta spiando. Qualcuno vuole sbarazzarsi di me.\n...Come potrei fallire ogni volta altrimenti?"));
            Rows.Add(new SubtitlesRow("franz_day_1265_2", @"...No...no I have to stay put.", @"...Non...non je dois rester concentré.", @"...No...no, me tengo que mantener concentrado.", "...Nie...nie. Nie mogę dać się\u00A0rozproszyć.", @"...Não...não eu tenho de ficar parado", @"...No...no. Devo rimanere fermo."));
            Rows.Add(new SubtitlesRow("franz_day_1265_3", @"It’s only my 180th attempt, I can still try again.", @"Ce n'est que ma 180e tentative, je peux encore ré-essayer.", @"Tan sólo es mi 180º intento, aún puedo probar otra vez.", @"To dopiero moje 180 podejście, ciągle mogę próbować.", @"É apenas a minha 180ª tentativa, eu ainda posso tentar outra vez.", @"È soltanto il mio 180esimo tentativo, posso provarci ancora."));
            Rows.Add(new SubtitlesRow("franz_day_1800_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_1800_1", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_day_2546_0", @"June 6th, 1994, day 2546.", @"6 Juin 1994, jour 2546.", @"6 de junio de 1994, día 2546.", @"6 czerwca 1994, dzien 2546.", @"6 de Junho, de 1994, dia 2546.", @"6 Giugno 1994, giorno 2546."));
            Rows.Add(new SubtitlesRow("franz_day_2546_1", @"The scanners and virtualization programs are ready.", @"Les scanners et les programmes de virtualisation sont prêts.", @"Los escáneres y los programas de virtualización están listos.", @"Skanery i programy wirtualizujące są gotowe.", @"Os scanners e os programas de virtualização estão prontos.", @"Gli scanner e i programmi di virtualizzazione sono pronti."));
            Rows.Add(new SubtitlesRow("franz_day_2546_2", @"In a few hours, I will go, to Lyoko with Aelita.", @"D'ici quelques heures, je m'en irais sur Lyoko avec Aelita. ", @"En unas pocas horas, me iré a Lyoko con Aelita.", @"Za parę godzin, pójdę do Lyoko z Aelitą.", @"Daqui a pouco, vou para Lyoko com a Aelita.", @"Fra poche ore, andrò a Lyoko con Aelita."));
            Rows.Add(new SubtitlesRow("franz_day_2546_3", @"Just like me, Aelita will hold the keys to Lyoko...", @"Tout comme moi, Aelita détiendra les clefs de Lyoko...", @"Al igual que yo, Aelita tendrá la llave de Lyoko...", @"Tak jak ja, Aelita będzie posiadała klucze do Lyoko...", @"Assim como eu, ela terá as chaves de Lyoko...", @"Proprio come me, Aelita terrà le chiavi di Lyoko..."));
            Rows.Add(new SubtitlesRow("franz_day_2546_4", @"Together, we will be the absolute masters,", @"Ensemble, nous en seront les maitres absolus,", @"Juntos, seremos los dueños absolutos.", @"Razem, będziemy władcami absolutnymi,", @"Juntos, seremos os mestres absolutos,", @"Insieme saremo i padroni assoluti...Vivremo insieme...Per sempre"));
            // The last cell is empty while the other cells of this row hold text; it is returned
            // as an empty string.
            Rows.Add(new SubtitlesRow("franz_day_2546_5", @"we will live together...Forever.", @"et nous pourrons y vivre elle et moi...à tout jamais.", @"¡Viviremos juntos!... para siempre", @"będziemy żyć razem...Wiecznie.", @"Viveremos juntos...Para sempre.", @""));
            Rows.Add(new SubtitlesRow("franz_080_april13_0", @"April 13th, 2010.", @"13 Avril, 2010.", @"13 de abril de 2010.", @"13 kwietnia 2010", @"13 de Abril de 2010", @"13 Aprile, 2010"));
            Rows.Add(new SubtitlesRow("franz_080_april13_1", @"I am an anomaly...A glitch, in the fabric of reality.", @"Je suis une anomalie...Un bug dans le tissu même de la réalité.", @"Soy una anomalía... Un fallo, en la fábrica de la realidad", @"Ja, jestem anomalią...Błędem, w strukturze rzeczywistości.", @"Eu sou uma anomalia...Uma falha na fábrica da realidade.", @"Io sono un'anomalia... Un 'bug' della realtà "));
            Rows.Add(new SubtitlesRow("franz_081_april13_p2_0", @"I... am... back", @"Je... suis... de retour", @"He... vuelto", @"Ja... wróciłem", @"Eu... Voltei", @"Io...sono... tornato"));
            Rows.Add(new SubtitlesRow("franz_081_april13_p3_0", @"But...I know...I'm still...dead.", @"Mais..pour autant...Je suis toujours...mort.", @"Pero... lo sé... aún estoy... muerto.", @"Ale... Wiem... Że nadal jestem... martwy.", @"Mas...Eu sei...Eu ainda estou...morto.", @"Ma...lo so...Sono ancora...morto."));
            Rows.Add(new SubtitlesRow("franz_didntGetTheChance_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_apparentlyYouFound_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_eternallyGrateful_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_noMatter_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_imGlad_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_programmed_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_soThisTime_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_youveSeenBut_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_bonus_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_bonus_p2_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_bonus_p3_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_bonus_p4_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_bonus_p5_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_bonus_p6_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            // The number inside a key such as franz_140_aboutTime_0 plays no part in lookup. This
            // row's index comes only from where this Add sits in the constructor.
            Rows.Add(new SubtitlesRow("franz_140_aboutTime_0", @"It was about time... Jeremy", @"Il était temps...Jérémie.", @"Ya era hora... Jeremy", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_141_youAlreadyKnew_0", @"Yeees, but you already knew that", @"Ouiii, mais ça tu le savais déjà.", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_142_rightQuestion_0", @"That's not the right question", @"Ce n'est pas la bonne question.", @"-", @"", @"", @""));
            // The first two cells use \n line breaks in ordinary literals, while the third is a
            // dash and the rest are empty.
            Rows.Add(new SubtitlesRow("franz_143_atMyMercy_0", "Good... You'll be happy to learn that he is at my mercy...\nHe got trapped in the limbo that you were able to avoid.", "Bien...Tu seras heureux d'apprendre qu'il est à ma merci.\nIl est coinçé dans la frontière, que tu as été capable d'éviter...", @"-", @"", @"", @""));
            Rows.Add(new SubtitlesRow("franz_amIBack_0", @"Ooh... I'm... I'm back?", @"Ooh... Je... Je suis rentré ?", @"Oh... He... ¿He vuelto?", @"Ooh... Ja... Ja wróciłem?", @"Ooh... Eu... Eu voltei?", @"Ooh... Sono... sono tornato?"));
            Rows.Add(new SubtitlesRow("franz_beAlive_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_playGod_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_myNameIs_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_forSoMany_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("franz_wheresAnthea_0", @"-", @"-", @"-", @"-", @"-", @"-"));
            Rows.Add(new SubtitlesRow("odd_yeahquestion", "Yes?", @"Ouais ?", @"¿Sí?", @"Tak?", @"Sim?", @"Sì?"));
            Rows.Add(new SubtitlesRow("odd_coming", "I'm coming", @"J'arrive", @"Voy para allá", "Już\u00A0biegnę", @"Estou a ir", @"Sto arrivando"));
            // Last row added, so its index is Rows.Count - 1 and matches the last rowIds member. A
            // new row belongs after this line, with a matching new last member in rowIds and a new
            // last entry in rowNames.
            Rows.Add(new SubtitlesRow("ulrich_800_heyJeremie", "Hey Jeremy!", @"Eh Jeremie!", @"¡Hey Jeremy!", @"Hej Jeremy!", @"Hey Jeremie!", ""));
        }

        /// <summary>
        /// Member order is the contract. Members have no explicit values, so each one's implicit
        /// value counts up from 0 and equals the index of the Rows entry with the same key.
        /// Inserting a member shifts the value of every member after it. The member names are also
        /// the strings the string lookups accept, and they must match in case because Enum.Parse is
        /// called without ignoreCase.
        /// </summary>
        public enum rowIds
        {
            /// <summary>
            /// Value 0, which is the index of the first row the constructor adds.
            /// </summary>
            jeremie_introJournal_0,
            franz_comeOn_0,
            franz_weAreGoing_0,
            franz_seeYouIn_0,
            franz_ohNoRun_0,
            franz_whateverYouDo_0,
            franz_itsAllOver_0,
            franz_itsAllOver_1,
            franz_neverForget_0,
            franz_020_comeIn,
            franz_021_forgotToTell,
            franz_022_welcomeBack,
            franz_024_beCareful,
            franz_032_whatHaveIDone,
            franz_032_mustForget_0,
            franz_032_goodLuck_0,
            franz_isntViable_0,
            franz_lyokoWillNever_0,
            franz_aelitaWontBe_0,
            franz_mustBuild_0,
            franz_ICanHelpYou_0,
            franz_ICanHelpYou_1,
            franz_ICanHelpYou_p2_0,
            franz_ICanHelpYou_p2_1,
            franz_day_0002_0,
            franz_day_0002_1,
            franz_day_0002_2,
            franz_day_0002_3,
            franz_day_0003_0,
            franz_day_0003_1,
            franz_day_0003_2,
            franz_day_0003_3,
            franz_day_0003_4,
            franz_day_0003_5,
            franz_day_0003_6,
            franz_day_0003_7,
            franz_day_0003_8,
            franz_day_0003_9,
            franz_day_0003_10,
            franz_day_0011_0,
            franz_day_0011_1,
            franz_day_0011_2,
            franz_day_0011_3,
            franz_day_0011_4,
            franz_day_0012_0,
            franz_day_0035_0,
            franz_day_0067_0,
            franz_day_0067_1,
            franz_day_0067_2,
            franz_day_0067_3,
            franz_day_0068_0,
            franz_day_0080_0,
            franz_day_0081_0,
            franz_day_0085_0,
            franz_day_0090_0,
            franz_day_0104_0,
            franz_day_0106_0,
            franz_day_0200_0,
            franz_day_0200_1,
            franz_day_0200_2,
            franz_day_0200_3,
            franz_day_0205_0,
            franz_day_0205_1,
            franz_day_0205_2,
            franz_day_0205_3,
            franz_day_0205_4,
            franz_day_0205_5,
            franz_day_0205_6,
            franz_day_0205_7,
            franz_day_0205_8,
            franz_day_0206_0,
            franz_day_0206_1,
            franz_day_0206_2,
            franz_day_0206_3,
            franz_day_0300_0,
            franz_day_0326_0,
            franz_day_0327_0,
            franz_day_0609_0,
            franz_day_0620_0,
            franz_day_0639_0,
            franz_day_0639_1,
            franz_day_0639_2,
            franz_day_0639_3,
            franz_day_0639_4,
            franz_day_0779_0,
            franz_day_0779_1,
            franz_day_0930_0,
            franz_day_0930_1,
            franz_day_0937_0,
            franz_day_0937_1,
            franz_day_0942_0,
            franz_day_0942_1,
            franz_day_0980_0,
            franz_day_0980_1,
            franz_day_0982_0,
            franz_day_0982_1,
            franz_day_1080_0,
            franz_day_1080_1,
            franz_day_1085_0,
            franz_day_1085_1,
            franz_day_1086_0,
            franz_day_1086_1,
            franz_day_1092_0,
            franz_day_1092_1,
            franz_day_1203_0,
            franz_day_1203_1,
            franz_day_1265_0,
            franz_day_1265_1,
            franz_day_1265_2,
            franz_day_1265_3,
            franz_day_1800_0,
            franz_day_1800_1,
            franz_day_2546_0,
            franz_day_2546_1,
            franz_day_2546_2,
            franz_day_2546_3,
            franz_day_2546_4,
            franz_day_2546_5,
            franz_080_april13_0,
            franz_080_april13_1,
            franz_081_april13_p2_0,
            franz_081_april13_p3_0,
            franz_didntGetTheChance_0,
            franz_apparentlyYouFound_0,
            franz_eternallyGrateful_0,
            franz_noMatter_0,
            franz_imGlad_0,
            franz_programmed_0,
            franz_soThisTime_0,
            franz_youveSeenBut_0,
            franz_bonus_0,
            franz_bonus_p2_0,
            franz_bonus_p3_0,
            franz_bonus_p4_0,
            franz_bonus_p5_0,
            franz_bonus_p6_0,
            franz_140_aboutTime_0,
            franz_141_youAlreadyKnew_0,
            franz_142_rightQuestion_0,
            franz_143_atMyMercy_0,
            franz_amIBack_0,
            franz_beAlive_0,
            franz_playGod_0,
            franz_myNameIs_0,
            franz_forSoMany_0,
            franz_wheresAnthea_0,
            odd_yeahquestion,
            odd_coming,
            /// <summary>
            /// Last member, whose value is the last index in Rows. C# allows the trailing comma,
            /// and it changes nothing.
            /// </summary>
            ulrich_800_heyJeremie,
        }

        /// <summary>
        /// The same keys as strings in the same order, so rowNames[i] is the name of the rowIds
        /// member with value i and of the row at Rows[i]. Nothing in this class checks this array
        /// against the enum or the list; they agree only because all three were written in the same
        /// order.
        /// </summary>
        public string[] rowNames = new[]
        {
            "jeremie_introJournal_0",
            "franz_comeOn_0",
            "franz_weAreGoing_0",
            "franz_seeYouIn_0",
            "franz_ohNoRun_0",
            "franz_whateverYouDo_0",
            "franz_itsAllOver_0",
            "franz_itsAllOver_1",
            "franz_neverForget_0",
            "franz_020_comeIn",
            "franz_021_forgotToTell",
            "franz_022_welcomeBack",
            "franz_024_beCareful",
            "franz_032_whatHaveIDone",
            "franz_032_mustForget_0",
            "franz_032_goodLuck_0",
            "franz_isntViable_0",
            "franz_lyokoWillNever_0",
            "franz_aelitaWontBe_0",
            "franz_mustBuild_0",
            "franz_ICanHelpYou_0",
            "franz_ICanHelpYou_1",
            "franz_ICanHelpYou_p2_0",
            "franz_ICanHelpYou_p2_1",
            "franz_day_0002_0",
            "franz_day_0002_1",
            "franz_day_0002_2",
            "franz_day_0002_3",
            "franz_day_0003_0",
            "franz_day_0003_1",
            "franz_day_0003_2",
            "franz_day_0003_3",
            "franz_day_0003_4",
            "franz_day_0003_5",
            "franz_day_0003_6",
            "franz_day_0003_7",
            "franz_day_0003_8",
            "franz_day_0003_9",
            "franz_day_0003_10",
            "franz_day_0011_0",
            "franz_day_0011_1",
            "franz_day_0011_2",
            "franz_day_0011_3",
            "franz_day_0011_4",
            "franz_day_0012_0",
            "franz_day_0035_0",
            "franz_day_0067_0",
            "franz_day_0067_1",
            "franz_day_0067_2",
            "franz_day_0067_3",
            "franz_day_0068_0",
            "franz_day_0080_0",
            "franz_day_0081_0",
            "franz_day_0085_0",
            "franz_day_0090_0",
            "franz_day_0104_0",
            "franz_day_0106_0",
            "franz_day_0200_0",
            "franz_day_0200_1",
            "franz_day_0200_2",
            "franz_day_0200_3",
            "franz_day_0205_0",
            "franz_day_0205_1",
            "franz_day_0205_2",
            "franz_day_0205_3",
            "franz_day_0205_4",
            "franz_day_0205_5",
            "franz_day_0205_6",
            "franz_day_0205_7",
            "franz_day_0205_8",
            "franz_day_0206_0",
            "franz_day_0206_1",
            "franz_day_0206_2",
            "franz_day_0206_3",
            "franz_day_0300_0",
            "franz_day_0326_0",
            "franz_day_0327_0",
            "franz_day_0609_0",
            "franz_day_0620_0",
            "franz_day_0639_0",
            "franz_day_0639_1",
            "franz_day_0639_2",
            "franz_day_0639_3",
            "franz_day_0639_4",
            "franz_day_0779_0",
            "franz_day_0779_1",
            "franz_day_0930_0",
            "franz_day_0930_1",
            "franz_day_0937_0",
            "franz_day_0937_1",
            "franz_day_0942_0",
            "franz_day_0942_1",
            "franz_day_0980_0",
            "franz_day_0980_1",
            "franz_day_0982_0",
            "franz_day_0982_1",
            "franz_day_1080_0",
            "franz_day_1080_1",
            "franz_day_1085_0",
            "franz_day_1085_1",
            "franz_day_1086_0",
            "franz_day_1086_1",
            "franz_day_1092_0",
            "franz_day_1092_1",
            "franz_day_1203_0",
            "franz_day_1203_1",
            "franz_day_1265_0",
            "franz_day_1265_1",
            "franz_day_1265_2",
            "franz_day_1265_3",
            "franz_day_1800_0",
            "franz_day_1800_1",
            "franz_day_2546_0",
            "franz_day_2546_1",
            "franz_day_2546_2",
            "franz_day_2546_3",
            "franz_day_2546_4",
            "franz_day_2546_5",
            "franz_080_april13_0",
            "franz_080_april13_1",
            "franz_081_april13_p2_0",
            "franz_081_april13_p3_0",
            "franz_didntGetTheChance_0",
            "franz_apparentlyYouFound_0",
            "franz_eternallyGrateful_0",
            "franz_noMatter_0",
            "franz_imGlad_0",
            "franz_programmed_0",
            "franz_soThisTime_0",
            "franz_youveSeenBut_0",
            "franz_bonus_0",
            "franz_bonus_p2_0",
            "franz_bonus_p3_0",
            "franz_bonus_p4_0",
            "franz_bonus_p5_0",
            "franz_bonus_p6_0",
            "franz_140_aboutTime_0",
            "franz_141_youAlreadyKnew_0",
            "franz_142_rightQuestion_0",
            "franz_143_atMyMercy_0",
            "franz_amIBack_0",
            "franz_beAlive_0",
            "franz_playGod_0",
            "franz_myNameIs_0",
            "franz_forSoMany_0",
            "franz_wheresAnthea_0",
            "odd_yeahquestion",
            "odd_coming",
            "ulrich_800_heyJeremie",
        };

        /// <summary>
        /// Created empty by its initializer, then filled by the constructor. The lookups below
        /// index it directly by enum value. It is public and mutable, so any Insert or Remove made
        /// through Instance moves rows relative to the enum numbers.
        /// </summary>
        public List<SubtitlesRow> Rows = new List<SubtitlesRow>();

        /// <summary>
        /// Reading this property touches NestedSubtitles, whose static field creates the one
        /// Subtitles object on first access. Every later read returns that same object, with Rows
        /// already filled.
        /// </summary>
        public static Subtitles Instance
        {
            get { return NestedSubtitles.instance; }
        }

        /// <summary>
        /// Turns a key name into its row in two steps: it parses the name into a rowIds value, then
        /// uses that number as an index into Rows. On failure it logs an error and returns null
        /// rather than throwing.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            // Stays null unless the indexing below succeeds, so a failed lookup returns null.
            IGoogle2uRow retVal = null;
            try
            {
				// Example: "franz_comeOn_0" parses to the value 1, and Rows[1] is the second row
				// added. Enum.Parse also accepts a numeric string, so "1" returns the same row. A
				// number past the end, such as "500", parses without error, and then the list
				// indexer throws ArgumentOutOfRangeException.
				retVal = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
			catch (ArgumentException)
			{
                // This one handler covers every failure above. An unknown, empty or wrongly cased
                // name throws ArgumentException, and a null name throws ArgumentNullException. An
                // index past the end throws ArgumentOutOfRangeException. Both of those derive from
                // ArgumentException, so each case logs the same not-a-member message, even when
                // the real cause was the index.
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
            // Callers get null after any caught failure and must check the result before using the
            // row.
            return retVal;
        }

        /// <summary>
        /// Skips parsing: the enum value is cast to int and used directly as the index, so the
        /// lookup is a single list access. The result is right only while Rows is filled in enum
        /// order. A misaligned list returns a different row instead of raising an error.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow retVal = null;
            try
            {                
                retVal = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                // Logs the enum value together with the exception text; the method then returns
                // the null set above.
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return retVal;
        }

        /// <summary>
        /// Uses the same indexing as the enum overload of GetGenRow, but returns the concrete
        /// SubtitlesRow so callers can reach the row's members without a cast.
        /// </summary>
        public SubtitlesRow GetRow(rowIds in_RowID)
        {
            SubtitlesRow retVal = null;
            try
            {                
                // Example: rowIds.ulrich_800_heyJeremie is the last member, so it maps to
                // Rows[Rows.Count - 1], the row added last in the constructor.
                retVal = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                // Logs the enum value and the exception text; the null assigned above is then
                // returned.
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return retVal;
        }

        /// <summary>
        /// Does the same parse-then-index lookup as the string overload of GetGenRow, but returns
        /// the typed SubtitlesRow. Unknown, null or out-of-range input likewise returns null after
        /// a log entry.
        /// </summary>
        public SubtitlesRow GetRow(string in_RowString)
        {
            SubtitlesRow retVal = null;
            try
            {
				// A name that differs only in case, such as "Franz_comeOn_0", fails to parse and
				// yields null, because no ignoreCase argument is passed to Enum.Parse.
				retVal = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
            }
			catch (ArgumentException)
			{
                // Logs the same message for every ArgumentException, including the out-of-range
                // index case; the method then returns null.
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
            return retVal;
        }

        /// <summary>
        /// Holder class for lazy creation. Its static readonly field is set when the class is first
        /// used, and the first use is through Instance.
        /// </summary>
        private class NestedSubtitles
        {
            /// <summary>
            /// Set once by the runtime when it initialises this class. The Subtitles constructor,
            /// and so the filling of Rows, runs at that moment.
            /// </summary>
            internal static readonly Subtitles instance = new Subtitles();

            /// <summary>
            /// Under C# rules, a class with an explicit static constructor runs its static field
            /// initializers just before its first use, not at some earlier point the runtime may
            /// choose. This empty body therefore keeps Subtitles from being built until Instance is
            /// read.
            /// </summary>
            static NestedSubtitles()
            {
            }

            /// <summary>
            /// Holder objects have no fields of their own; Instance reads the static field without
            /// creating one.
            /// </summary>
            public NestedSubtitles()
            {
            }
        }
    }
}
