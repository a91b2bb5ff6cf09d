/*
 * Sets the online-score and profile fields, then overwrites the game's on-screen label fields with
 * text for the device language. Main first assigns the two score addresses and resets the name,
 * e-mail and password. It then runs seventeen independent checks of Application.systemLanguage.
 * Each check rewrites the same group of label fields (AGE through ONLY_ONCE_DAY) with one
 * language's text. All of these are fields of the partial VirtualPet class, so any code that reads
 * them sees translated text only after Main has run. On a device whose language has no branch,
 * every label keeps the text it held before the call.
 */
using UnityEngine;
using System;

public partial class VirtualPet : MonoBehaviour
{
	/// <summary>
	/// Main takes no arguments and returns nothing. Its only input is Application.systemLanguage,
	/// and all its work is field assignment. Calling it again on the same device gives the same
	/// labels and resets the profile fields again, because each write replaces the old value
	/// outright.
	/// </summary>
	public virtual void Main()
	{
		// The score-submission address ends with a query-string separator, so anything appended
		// directly to addScoreUrl is read as request parameters. highscoreUrl has no separator, so
		// the two strings cannot be extended the same way.
		addScoreUrl = "http://scores.example/pou3d/pou_addscore2.php?";
		highscoreUrl = "http://scores.example/pou3d/pou_name2.php";
		// The profile name starts as a fixed placeholder rather than an empty string. No language
		// branch below writes pou_name, so this same text stays in place on every device language.
		pou_name = "BRAK IMIENIA";
		// E-mail and password are reset to empty strings on every call to Main. Any values held
		// before the call are discarded here, before the language checks run.
		pou_email = string.Empty;
		pou_password = string.Empty;
		// Convert.ToString on the SystemLanguage enum gives the enum member's name, for example
		// "German" on a German device. Each check is therefore an exact, case-sensitive match
		// against that name. The checks are separate ifs rather than an else-if chain, and each
		// one converts the language again. Because one enum value has only one name, at most one
		// branch can match. English, and any language not listed here, match none.
		if (Convert.ToString(Application.systemLanguage) == "German")
		{
			AGE = "Alter: ";
			buy = "kaufen";
			CYLINDER = "Zylinder";
			CILIA = "Zilien";
			MONOCLE = "Monokel";
			GLASSES = "Gl\ufffdser";
			PINK_GLASSES = "rosa Brille";
			MUSTACHE = "Schnurrbart";
			CLEAR = "loschen";
			EGG = "Eier";
			SANDWICH = "Sandwich";
			BURGER = "hamburger";
			CHOCOLATE = "Schokolade";
			GOOD = "gut";
			BAD = "schlecht";
			// A "\n" inside a label splits it into lines when the text is drawn. This lets short
			// phrases like this one sit on two lines. Each branch places its own breaks to suit
			// its own wording.
			LEARN_WORD = "lehre mich\nsprechen";
			SPEAK_INFO = "ber\ufffdhren Wort und sagen";
			SPEAK_NOW = "sprechen\njetzt";
			CLOSE = "schlie\ufffden";
			NO = "nein";
			PRRR = "Furz";
			STUPID = "dumm";
			// O_FUCK, like several other short reactions, has a line break inside it. Its line
			// layout can therefore differ between languages even when the words are equally short.
			O_FUCK = "oh\nnein";
			IM = "ich bin";
			YOU_ARE = "Sie\nsind";
			HUNGRY = "hungrig";
			BORING = "langweilig";
			SICK = "sick";
			POOR = "Armen";
			SLEEPY = "schl\ufffdfrig";
			I_NEED = "ich\nbrauche";
			// HEALTH, ENERGY, MONEY, FUN and FOOD are written one after another as a group in
			// every branch. A language that leaves one of them out keeps the earlier text for that
			// need only.
			HEALTH = "Gesundheit";
			ENERGY = "Energie";
			MONEY = "Geld";
			FUN = "Spass";
			FOOD = "Lebensmittel";
			// Every branch sets the same core group of fields. A field added to this group for one
			// language has to be added to each branch as well. Otherwise, devices in the other
			// languages show whatever text that field held before Main.
			SZAFA_PUSTA = "Kleider-\nschrank\nleer";
			NAME_TRANSLATE = "Name";
			REPLAY = "antworten";
			PASSWORD = "Kennwort";
			// Labels ending in ": " are captions. The trailing space belongs to the stored text
			// and separates the caption from anything concatenated after it.
			game_starts = "Spielstart: ";
			playing_time = "Spielzeit: ";
			// last_visit ends in a colon plus a line break instead of a space. Anything
			// concatenated after it therefore starts on a new line.
			last_visit = "Abwesenheit:\n";
			bad_reply = "schlechte Antwort: ";
			good_reply = "gute Antwort: ";
			GOAL = "Ziel: ";
			coin_found = "Goldmunzen: ";
			mole_found = "Mol: ";
			shit_clear = "Scheisse klar: ";
			scores_text = "Partituren";
			STATS = "Statistik";
			DOWNLOAD_FULL = "Download\nVollversion";
			CANT_SPEAK = "sprechen\nlernen";
			INTERNET_NEED = "Internet erforderlich";
			// This is the German branch's last write. It never sets CLOSE_PION or NAME_ME, so on
			// German devices those two keep the values they had before Main ran.
			ONLY_ONCE_DAY = "nur einmal am Tag";
		}
		// The Italian branch writes the same field group in the same order as the German one. It
		// applies only when the enum name is exactly "Italian".
		if (Convert.ToString(Application.systemLanguage) == "Italian")
		{
			AGE = "eta: ";
			buy = "acquistare";
			CYLINDER = "cilindro";
			CILIA = "cilia";
			MONOCLE = "monocolo";
			GLASSES = "occhiali";
			PINK_GLASSES = "occhiali\nrosa";
			MUSTACHE = "baffi";
			CLEAR = "cancellare";
			EGG = "uova";
			SANDWICH = "panino";
			BURGER = "hamburger";
			CHOCOLATE = "cioccolato";
			GOOD = "buono";
			BAD = "Bad";
			LEARN_WORD = "insegno\nio parlero";
			SPEAK_INFO = "toccare la parola e dire";
			SPEAK_NOW = "parlare\nora";
			CLOSE = "chiudere";
			NO = "no";
			PRRR = "scoreggia";
			STUPID = "stupido";
			O_FUCK = "oh\nno";
			IM = "sono";
			YOU_ARE = "si e";
			HUNGRY = "fame";
			BORING = "noioso";
			SICK = "malato";
			POOR = "poveri";
			SLEEPY = "assonnato";
			I_NEED = "ho bisogno";
			HEALTH = "salute";
			ENERGY = "energia";
			MONEY = "soldi";
			FUN = "divertimento";
			FOOD = "cibo";
			SZAFA_PUSTA = "armadio\nvuoto";
			NAME_TRANSLATE = "nome";
			REPLAY = "rispondere";
			PASSWORD = "parola d'ordine";
			game_starts = "inizio gioco: ";
			playing_time = "tempo di riproduzione: ";
			last_visit = "assenza:\n";
			bad_reply = "Bad risposta: ";
			good_reply = "buona risposta: ";
			GOAL = "scopo: ";
			coin_found = "monete d'oro: ";
			mole_found = "talpe: ";
			shit_clear = "merda chiaro: ";
			scores_text = "punteggi";
			STATS = "statistica";
			DOWNLOAD_FULL = "scaricare la versione completa";
			CANT_SPEAK = "imparare\na parlare";
			INTERNET_NEED = "richiesto internet";
			ONLY_ONCE_DAY = "solo una volta al giorno";
		}
		// The Portuguese branch writes two fields that the German and Italian branches do not:
		// CLOSE_PION and NAME_ME. The Polish branch sets them too. Every other language leaves
		// both untouched.
		if (Convert.ToString(Application.systemLanguage) == "Portuguese")
		{
			AGE = "IDADE: ";
			buy = "COMPRAR";
			CYLINDER = "CILINDRO";
			CILIA = "C\ufffdlios";
			MONOCLE = "Monoculo";
			GLASSES = "\ufffdCULOS";
			PINK_GLASSES = "OCULOS\nDE-ROSA";
			MUSTACHE = "BIGODE";
			CLEAR = "LIMPAR";
			EGG = "OVO";
			SANDWICH = "SANDUICHE";
			BURGER = "Hamburguer";
			CHOCOLATE = "CHOCOLATE";
			GOOD = "BOA";
			BAD = "RUIM";
			// Each "\n" here starts a new line, so this label is drawn over three lines. That is
			// the tallest text in this branch.
			LEARN_WORD = "ENSINA-ME \nA SENTIR FALAR \nA SUO VOZ";
			SPEAK_INFO = "Pressione uma palavra e dizer que";
			SPEAK_NOW = "FALAR AGORA";
			CLOSE = "PROXIMO";
			NO = "NAO";
			PRRR = "PRRR\n(PUM)";
			STUPID = "ESTUPIDO";
			O_FUCK = "OH NAO!";
			IM = "EU\nSOU";
			YOU_ARE = "VOCE E";
			HUNGRY = "FOME";
			BORING = "CHATO";
			SICK = "DOENTE";
			POOR = "DOBRE";
			SLEEPY = "SONOLENTO";
			I_NEED = "EU PRECISO";
			HEALTH = "MEDICACAO";
			ENERGY = "FORCA";
			MONEY = "DINHEIRO";
			FUN = "DIVERSAO";
			FOOD = "ALIMENTOS";
			SZAFA_PUSTA = "GABINETE VAZIO\nNid\ufffde A LOJA";
			NAME_TRANSLATE = "ME CHAMAR";
			REPLAY = "REPETIR";
			PASSWORD = "SENHA";
			// CLOSE_PION separates its characters with "\n", so it is drawn one character per line
			// as a vertical label. The Portuguese and Polish branches assign the identical string.
			CLOSE_PION = "Z\nA\nM\nK\nN\nN\nI\nJ";
			// In this branch NAME_ME gets the same text as NAME_TRANSLATE. In the Polish branch
			// the two fields hold different words.
			NAME_ME = "ME CHAMAR";
			game_starts = "COMECA: ";
			playing_time = "TEMPO DE JOGO: ";
			last_visit = "ULTIMA VISITA:\n";
			bad_reply = "RESPOSTAS ERRADAS: ";
			good_reply = "BOA RESPOSTA: ";
			GOAL = "METAS: ";
			coin_found = "MOEDAS DE OURO: ";
			mole_found = "TRACAS: ";
			shit_clear = "MERDA: ";
			scores_text = "PONTOS";
			STATS = "ESTAT\ufffdSTICAS";
			DOWNLOAD_FULL = "BAIXAR VERSAO COMPLETA";
			CANT_SPEAK = "aprender\na falar";
			INTERNET_NEED = "Internet necessaria";
			ONLY_ONCE_DAY = "apenas uma vez por dia";
		}
		// Besides the common group, the Polish branch writes CLOSE_PION and NAME_ME, and it
		// assigns CANT_SPEAK earlier than the other branches do. Every statement is an independent
		// field assignment, so this ordering has no effect on the result.
		if (Convert.ToString(Application.systemLanguage) == "Polish")
		{
			AGE = "WIEK: ";
			buy = "KUP";
			CYLINDER = "CYLINDER";
			CILIA = "RZESY";
			MONOCLE = "OKULAR";
			GLASSES = "OKULARY";
			PINK_GLASSES = "ROZOWE\nOKULARY";
			MUSTACHE = "WASY";
			CLEAR = "POSPRZATAJ";
			EGG = "JAJKA";
			SANDWICH = "KANAPKA";
			BURGER = "BURGER";
			CHOCOLATE = "CZEKOLADA";
			GOOD = "DOBRZE";
			BAD = "ZLE";
			LEARN_WORD = "DOTKNIJ ABY NAUCZYC\nMNIE MOWIC\nTWOIM GLOSEM";
			SPEAK_INFO = "WCISNIJ SLOWO I WYPOWIEDZ JE";
			SPEAK_NOW = "MOW TERAZ !!!";
			CLOSE = "ZAMKNIJ";
			NO = "NIE";
			PRRR = "PRRR\n(PIERD)";
			STUPID = "GLUPI";
			O_FUCK = "O\nKURDE!";
			IM = "JA\nJESTEM";
			YOU_ARE = "TY\nJESTES";
			HUNGRY = "GLODNY";
			BORING = "ZNUDZONY";
			SICK = "CHORY";
			POOR = "BIEDNY";
			SLEEPY = "SPIACY";
			I_NEED = "POTRZEBUJE";
			HEALTH = "LEKARSTWO";
			ENERGY = "ENERGIA";
			MONEY = "MONETA";
			FUN = "ZABAWY";
			FOOD = "JEDZENIE";
			SZAFA_PUSTA = "SZAFA PUSTA\nIDZ DO SKLEPU";
			NAME_TRANSLATE = "IMIE";
			REPLAY = "POWTORZ";
			PASSWORD = "HASLO";
			CLOSE_PION = "Z\nA\nM\nK\nN\nN\nI\nJ";
			CANT_SPEAK = "NAUCZ \nMNIE MOWIC";
			NAME_ME = "PROFIL";
			game_starts = "URUCHOMIEN: ";
			playing_time = "CZAS GRY: ";
			last_visit = "NIEOBECNOSC:\n";
			bad_reply = "ZLE ODPOWIEDZI: ";
			good_reply = "DOBRE ODPOWIEDZI: ";
			GOAL = "GOLE: ";
			coin_found = "ZLOTE MONETY: ";
			mole_found = "KRECIKI: ";
			shit_clear = "GOWIENKA: ";
			scores_text = "PUNKTY";
			STATS = "STATYSTYKI";
			DOWNLOAD_FULL = "POBIERZ PELNA WERSJE";
			INTERNET_NEED = "WYMAGANY INTERNET";
			ONLY_ONCE_DAY = "TYLKO RAZ DZIENNIE";
		}
		// The Danish branch covers only the common field group, so CLOSE_PION and NAME_ME stay as
		// they were.
		if (Convert.ToString(Application.systemLanguage) == "Danish")
		{
			AGE = "alder: ";
			buy = "kob";
			CYLINDER = "cylinder";
			CILIA = "cilia";
			MONOCLE = "monocle";
			GLASSES = "briller";
			PINK_GLASSES = "lyserode\nbriller";
			MUSTACHE = "overskag";
			CLEAR = "rydde";
			EGG = "ag";
			SANDWICH = "sandwich";
			BURGER = "hamburger";
			CHOCOLATE = "chokolade";
			GOOD = "god";
			BAD = "darligt";
			LEARN_WORD = "lare mig\nat tale";
			SPEAK_INFO = "rore ord og sige";
			SPEAK_NOW = "tale nu";
			CLOSE = "lukke";
			NO = "nej";
			PRRR = "prut";
			STUPID = "stupid";
			O_FUCK = "ah nej";
			IM = "jeg er";
			YOU_ARE = "du er";
			HUNGRY = "sulten";
			BORING = "kedeligt";
			SICK = "syge";
			POOR = "fattige";
			SLEEPY = "sovnig";
			I_NEED = "jeg har\nbrug for";
			HEALTH = "sundhed";
			ENERGY = "energi";
			MONEY = "penge";
			FUN = "fun";
			FOOD = "fodevarer";
			// C# treats "+" between two string literals as a constant expression. SZAFA_PUSTA
			// therefore receives one string, with the line break inside it, exactly as if it had
			// been written as a single literal. The same holds for every split literal further
			// down, such as STATS in several branches.
			SZAFA_PUSTA = "klad" + "eskab\n tom";
			NAME_TRANSLATE = "navn";
			REPLAY = "svar";
			PASSWORD = "adgangskode";
			game_starts = "game starter: ";
			playing_time = "spilletid: ";
			last_visit = "fravar:\n";
			bad_reply = "darlige svar: ";
			good_reply = "god svar: ";
			GOAL = "mal: ";
			coin_found = "guldmonter: ";
			mole_found = "modermarker: ";
			shit_clear = "shit klar: ";
			scores_text = "scores";
			STATS = "statistik";
			DOWNLOAD_FULL = "downloade den fulde version";
			CANT_SPEAK = "lare\nat tale";
			INTERNET_NEED = "pakravet internet";
			ONLY_ONCE_DAY = "kun en gang om dagen";
		}
		// The Dutch branch writes the common field group only and matches the enum name "Dutch"
		// exactly.
		if (Convert.ToString(Application.systemLanguage) == "Dutch")
		{
			AGE = "leeftijd: ";
			buy = "kopen";
			CYLINDER = "cilinder";
			CILIA = "wimpers";
			MONOCLE = "monocle";
			GLASSES = "bril";
			PINK_GLASSES = "roze\nbril";
			MUSTACHE = "snor";
			CLEAR = "duidelijk";
			EGG = "eieren";
			SANDWICH = "sandwich";
			BURGER = "hamburger";
			CHOCOLATE = "chocolade";
			GOOD = "goed";
			BAD = "slecht";
			LEARN_WORD = "leer mij\nspreken";
			SPEAK_INFO = "Raak woord en zeg";
			SPEAK_NOW = "spreek nu";
			CLOSE = "sluiten";
			NO = "geen";
			PRRR = "fart";
			STUPID = "dom";
			O_FUCK = "oh nee";
			IM = "ik ben";
			YOU_ARE = "je bent";
			HUNGRY = "hongerig";
			BORING = "vervelend";
			SICK = "ziek";
			POOR = "arm";
			SLEEPY = "slaperig";
			I_NEED = "i need";
			HEALTH = "gezondheid";
			ENERGY = "energie";
			MONEY = "geld";
			FUN = "plezier";
			FOOD = "levensmi-\nddelen";
			SZAFA_PUSTA = "kleerkast\nleeg";
			NAME_TRANSLATE = "naam";
			REPLAY = "antwoorden";
			PASSWORD = "wachtwoord";
			game_starts = "spel start: ";
			playing_time = "spelen tijd: ";
			last_visit = "afwezigheid:\n";
			bad_reply = "slecht antwoord: ";
			good_reply = "goed antwoord: ";
			GOAL = "doel: ";
			coin_found = "gouden munten: ";
			mole_found = "mollen: ";
			shit_clear = "stront duidelijke: ";
			scores_text = "scores";
			STATS = "statis" + "tisch";
			// The tab characters at both ends are part of the stored text. Whatever displays
			// DOWNLOAD_FULL on Dutch devices receives them along with the words.
			DOWNLOAD_FULL = "\tdownloaden volledige versie\t";
			CANT_SPEAK = "leren\nspreken";
			INTERNET_NEED = "vereist internet";
			ONLY_ONCE_DAY = "eenmaal daags";
		}
		if (Convert.ToString(Application.systemLanguage) == "Finnish")
		{
			AGE = "ika: ";
			buy = "ostaa";
			CYLINDER = "sylinteri";
			CILIA = "varekarvat";
			MONOCLE = "monokkeli";
			GLASSES = "lasit";
			PINK_GLASSES = "vaaleanpu\nnainen lasit";
			MUSTACHE = "viikset";
			CLEAR = "Tyhjenna";
			EGG = "munat";
			SANDWICH = "voileipa";
			BURGER = "hampuri\nlainen";
			CHOCOLATE = "suklaa";
			GOOD = "hyva";
			BAD = "huono";
			LEARN_WORD = "opettaa minua\npuhumaan";
			SPEAK_INFO = "kosketa sana ja sano";
			SPEAK_NOW = "puhua\nnyt";
			CLOSE = "lahella";
			NO = "ei";
			PRRR = "pieru";
			STUPID = "tyhma";
			O_FUCK = "Voi\nei";
			IM = "Olen";
			YOU_ARE = "olet";
			HUNGRY = "nalkainen";
			BORING = "tylsa";
			SICK = "sairas";
			POOR = "huono";
			SLEEPY = "unelias";
			I_NEED = "Tarvitsen";
			HEALTH = "terveys";
			ENERGY = "energia";
			MONEY = "raha";
			FUN = "hauska";
			FOOD = "ruokaa";
			SZAFA_PUSTA = "vaatekaappi\ntyhj";
			NAME_TRANSLATE = "nimi";
			REPLAY = "vastaus";
			PASSWORD = "salasana";
			game_starts = "peli alkaa: ";
			playing_time = "pelata aika: ";
			last_visit = "poissaolo:\n";
			bad_reply = "huono vastaus: ";
			good_reply = "hyva vastaus: ";
			GOAL = "tavoite: ";
			coin_found = "kultakolikoita: ";
			mole_found = "myyrat: ";
			shit_clear = "shit selkea: ";
			scores_text = "tulokset";
			STATS = "tilastollinen";
			DOWNLOAD_FULL = "lataa taysversio";
			CANT_SPEAK = "oppia\npuhumaan";
			INTERNET_NEED = "tarvitaan internet";
			// The joined literals become one constant string, with the space kept at the end of
			// the first piece. The result reads as a single phrase with one space between the
			// parts.
			ONLY_ONCE_DAY = "vain kerran " + "paivassa";
		}
		// Several Hungarian labels are stored in capitals and others in lower case. Nothing in
		// Main changes letter case, so each label is shown exactly as written here.
		if (Convert.ToString(Application.systemLanguage) == "Hungarian")
		{
			AGE = "eletkor:";
			buy = "MEGVESZ";
			CYLINDER = "CILINDER";
			CILIA = "SZEMPILLA";
			MONOCLE = "MONOKLI";
			GLASSES = "SZEMUVEG";
			PINK_GLASSES = "ROZSASZIN\nSZEMUVEG";
			MUSTACHE = "bajusz";
			CLEAR = "FELTAKARIT";
			EGG = "tojas";
			SANDWICH = "szendvics";
			BURGER = "hamburger";
			CHOCOLATE = "CSOKI";
			GOOD = "jo";
			BAD = "rossz";
			LEARN_WORD = "tanitani\nbeszelni";
			SPEAK_INFO = "NYOMD MEG A SZAVAT ES BESZELJ";
			SPEAK_NOW = "MOST\nBESZELJ";
			CLOSE = "BEZAR";
			NO = "NEM";
			PRRR = "PRRR\n(FINGAS)";
			STUPID = "hulye";
			O_FUCK = "OOPS!";
			IM = "vagyok";
			YOU_ARE = "TE\nVAGY";
			HUNGRY = "Ehes";
			BORING = "unalmas";
			SICK = "beteg";
			POOR = "szegeny";
			SLEEPY = "almos";
			I_NEED = "szuks\ufffdgem\nvan";
			HEALTH = "egeszseg";
			ENERGY = "energia";
			MONEY = "penz";
			FUN = "MULATSAG";
			FOOD = "ETEL";
			SZAFA_PUSTA = "szekreny\nures";
			NAME_TRANSLATE = "nev";
			REPLAY = "valasz";
			PASSWORD = "jelszo";
			game_starts = "A jatek indul: ";
			playing_time = "lejatszasi ido: ";
			last_visit = "tavollet:\n";
			bad_reply = "rossz nvalasz: ";
			good_reply = "jo valasz: ";
			GOAL = "GOLOK: ";
			coin_found = "aranyat: ";
			mole_found = "TALALT VAKOND: ";
			shit_clear = "szar tiszta: ";
			scores_text = "pontsz\ufffdmok";
			STATS = "STATISZTIKAK";
			DOWNLOAD_FULL = "letoltheto teljes verzio";
			CANT_SPEAK = "tanuljon meg\nbeszelni";
			INTERNET_NEED = "internet szukseges";
			ONLY_ONCE_DAY = "csak egyszer lehet egy nap";
		}
		// The Lithuanian branch writes the common field group, with the same line-break convention
		// for two-line labels as the other branches.
		if (Convert.ToString(Application.systemLanguage) == "Lithuanian")
		{
			AGE = "amzius: ";
			buy = "isigyti";
			CYLINDER = "cilindras";
			CILIA = "blakstiena";
			MONOCLE = "monoklis";
			GLASSES = "akiniai";
			PINK_GLASSES = "rozine\nakiniai";
			MUSTACHE = "usai";
			CLEAR = "isvalyti";
			EGG = "kiausiniai";
			SANDWICH = "sumustinis";
			BURGER = "mesainis";
			CHOCOLATE = "sokoladas";
			GOOD = "geras";
			BAD = "blogas";
			LEARN_WORD = "ismokyti\nmane kalbeti";
			SPEAK_INFO = "paliesti zodi ir pasakyti";
			SPEAK_NOW = "kalbeti\ndabar";
			CLOSE = "uzdaryti";
			NO = "ne";
			PRRR = "bezdalius";
			STUPID = "kvailas";
			O_FUCK = "O ne";
			IM = "As";
			YOU_ARE = "esate";
			HUNGRY = "alkanas";
			BORING = "nuobodus";
			SICK = "ligoniai";
			POOR = "prastas";
			SLEEPY = "mieguistas";
			I_NEED = "Man reikia";
			HEALTH = "sveikata";
			ENERGY = "energija";
			MONEY = "pinigai";
			FUN = "malonumas";
			FOOD = "maisto";
			SZAFA_PUSTA = "spinta\ntuscia";
			NAME_TRANSLATE = "pavadinimas";
			REPLAY = "atsakyti";
			PASSWORD = "slaptazodis";
			game_starts = "zaidimas pradzia: ";
			playing_time = "laiko zaisti: ";
			last_visit = "nebuvimas:\n";
			bad_reply = "blogas atsakymas: ";
			good_reply = "geras atsakymas: ";
			GOAL = "tikslas: ";
			coin_found = "aukso monetos: ";
			mole_found = "apgamai: ";
			shit_clear = "sudas aisku: ";
			scores_text = "daugybe";
			STATS = "statis" + "tinis";
			DOWNLOAD_FULL = "atsisiusti pilna versija";
			CANT_SPEAK = "ismokti\nkalbeti";
			INTERNET_NEED = "reikalingas interneto";
			ONLY_ONCE_DAY = "tik viena karta per diena";
		}
		// The Latvian branch writes the common field group only. It runs only when the enum name
		// is exactly "Latvian".
		if (Convert.ToString(Application.systemLanguage) == "Latvian")
		{
			AGE = "vecums: ";
			buy = "pirkt";
			CYLINDER = "cilindrs";
			CILIA = "skropstas";
			MONOCLE = "monoklis";
			GLASSES = "brilles";
			PINK_GLASSES = "roza\nbrilles";
			MUSTACHE = "usas";
			CLEAR = "skaidrs";
			EGG = "olas";
			SANDWICH = "sviestmaize";
			BURGER = "hamburgers";
			CHOCOLATE = "sokolade";
			GOOD = "labs";
			BAD = "slikti";
			LEARN_WORD = "iemacit\nman runat";
			SPEAK_INFO = "pieskarties vardu un pateikt";
			SPEAK_NOW = "runa\ntagad";
			CLOSE = "aizvert";
			NO = "ne";
			PRRR = "fart";
			STUPID = "stulbs";
			O_FUCK = "ak ne";
			IM = "es esmu";
			YOU_ARE = "jus\nesat";
			HUNGRY = "izsalcis";
			BORING = "garlaicigs";
			SICK = "slims";
			POOR = "slikts";
			SLEEPY = "miegains";
			I_NEED = "Man\nvajag";
			HEALTH = "veseliba";
			ENERGY = "energija";
			MONEY = "nauda";
			FUN = "fun";
			FOOD = "partika";
			SZAFA_PUSTA = "skapis\ntukss";
			NAME_TRANSLATE = "nosaukums";
			REPLAY = "atbildet";
			PASSWORD = "parole";
			game_starts = "spele sakums: ";
			playing_time = "atskanosanas laiks: ";
			last_visit = "trukums:\n";
			bad_reply = "slikta atbilde: ";
			good_reply = "laba atbilde: ";
			GOAL = "merkis: ";
			coin_found = "zelta monetas: ";
			mole_found = "dzimumzimes: ";
			shit_clear = "sudi skaidrs: ";
			scores_text = "raditaji";
			STATS = "statistika";
			DOWNLOAD_FULL = "lejupieladet pilnu versiju";
			CANT_SPEAK = "iemacities\nrunat";
			INTERNET_NEED = "nepieciesams internets";
			ONLY_ONCE_DAY = "tikai vienu reizi diena";
		}
		// The Norwegian branch writes the common field group. Like most branches, it leaves
		// CLOSE_PION and NAME_ME alone.
		if (Convert.ToString(Application.systemLanguage) == "Norwegian")
		{
			AGE = "alder: ";
			buy = "kjope";
			CYLINDER = "sylinder";
			CILIA = "flimmerharene";
			MONOCLE = "monokkel";
			GLASSES = "briller";
			PINK_GLASSES = "rosa\nbriller";
			MUSTACHE = "bart";
			CLEAR = "tomme";
			EGG = "egg";
			SANDWICH = "sandwich";
			BURGER = "hamburger";
			CHOCOLATE = "sjokolade";
			GOOD = "god";
			BAD = "darlig";
			LEARN_WORD = "lare meg\na snakke";
			SPEAK_INFO = "ta ordet og si";
			SPEAK_NOW = "Tal na";
			CLOSE = "lukke";
			NO = "no";
			PRRR = "fjert";
			STUPID = "dum";
			O_FUCK = "oh no";
			IM = "jeg er";
			YOU_ARE = "du er";
			HUNGRY = "sulten";
			BORING = "kjedelig";
			SICK = "syk";
			POOR = "darlig";
			SLEEPY = "sovnig";
			I_NEED = "jeg\ntrenger";
			HEALTH = "helse";
			ENERGY = "energi";
			MONEY = "penger";
			FUN = "moro";
			FOOD = "mat;";
			SZAFA_PUSTA = "garderobe\ntom";
			NAME_TRANSLATE = "navn";
			REPLAY = "svar";
			PASSWORD = "passord";
			game_starts = "spillet start: ";
			playing_time = "spilletid: ";
			last_visit = "fravar:\n";
			bad_reply = "darlig svar: ";
			good_reply = "god svar: ";
			GOAL = "mal";
			coin_found = "gullmynter: ";
			mole_found = "foflekker: ";
			shit_clear = "dritt klart: ";
			scores_text = "score";
			STATS = "statisti" + "kken";
			DOWNLOAD_FULL = "laste ned fullversjonen";
			CANT_SPEAK = "lare a\nsnakke";
			INTERNET_NEED = "nodvendig internett";
			ONLY_ONCE_DAY = "bare en gang om dagen";
		}
		// The Romanian branch writes the common field group. Its STATS is joined from two literals
		// further down but is still one constant string.
		if (Convert.ToString(Application.systemLanguage) == "Romanian")
		{
			AGE = "varsta: ";
			buy = "cumpara";
			CYLINDER = "cilindru";
			CILIA = "cili";
			MONOCLE = "monoclu";
			GLASSES = "ochelari";
			PINK_GLASSES = "ochelari\nroz";
			MUSTACHE = "mustata";
			CLEAR = "clar";
			EGG = "oua";
			SANDWICH = "sandwich";
			BURGER = "hamburger";
			CHOCOLATE = "ciocolata";
			GOOD = "bun";
			BAD = "rau";
			LEARN_WORD = "\ufffdnvata-ma sa vorbesc";
			SPEAK_INFO = "atingeti cuvant si spune";
			SPEAK_NOW = "vorbesc acum";
			CLOSE = "inchide";
			NO = "nu";
			PRRR = "basi";
			STUPID = "prost";
			O_FUCK = "ba nu";
			IM = "sunt";
			YOU_ARE = "esti";
			HUNGRY = "flamand";
			BORING = "plictisitor";
			SICK = "bolnav";
			POOR = "sarac";
			SLEEPY = "somnoros";
			I_NEED = "am\nnevoie";
			HEALTH = "sanatate";
			ENERGY = "energie";
			MONEY = "bani";
			FUN = "distractie";
			FOOD = "produse alimentare";
			SZAFA_PUSTA = "dulap\ngol";
			NAME_TRANSLATE = "nume";
			REPLAY = "replica";
			PASSWORD = "parola";
			game_starts = "incepe jocul: ";
			playing_time = "timp de redare: ";
			last_visit = "absenta:\n";
			bad_reply = "Raspuns rau: ";
			good_reply = "Raspuns bun: ";
			GOAL = "scop: ";
			coin_found = "monede de aur: ";
			mole_found = "alunite: ";
			shit_clear = "rahat clar: ";
			scores_text = "scoruri";
			STATS = "statisti" + "c";
			DOWNLOAD_FULL = "descarca versiunea completa";
			CANT_SPEAK = "sa invete\nsa vorbeasca";
			INTERNET_NEED = "Internet necesare";
			ONLY_ONCE_DAY = "doar o data pe zi";
		}
		// The Slovak branch writes the common field group. Matching is by the exact enum name
		// "Slovak", so the separate "Slovenian" name below never triggers this branch.
		if (Convert.ToString(Application.systemLanguage) == "Slovak")
		{
			AGE = "vek: ";
			buy = "kupit";
			CYLINDER = "valec";
			CILIA = "riasy";
			MONOCLE = "monokel";
			GLASSES = "okuliare";
			PINK_GLASSES = "ruzove\nokuliare";
			MUSTACHE = "fuzy";
			CLEAR = "jasne";
			EGG = "vajcia";
			SANDWICH = "sendvic";
			BURGER = "hamburger";
			CHOCOLATE = "cokolada";
			GOOD = "dobry";
			BAD = "zly";
			LEARN_WORD = "ma uci\nhovorit";
			SPEAK_INFO = "dotknut slovo a povedal";
			SPEAK_NOW = "teraz\nhovorte";
			CLOSE = "zavriet";
			NO = "nie";
			PRRR = "prd";
			STUPID = "hlupy";
			O_FUCK = "oh nie";
			IM = "som";
			YOU_ARE = "ste";
			HUNGRY = "hladny";
			BORING = "nudny";
			SICK = "chory";
			POOR = "zly";
			SLEEPY = "ospaly";
			// I_NEED is joined from a literal containing a line break and a literal containing an
			// escape sequence. The result is one constant string whose line break falls after its
			// first character.
			I_NEED = "i\nnapr" + "\ufffdklad";
			HEALTH = "zdravie";
			ENERGY = "energie";
			MONEY = "peniaze";
			FUN = "zabava";
			FOOD = "jedlo";
			SZAFA_PUSTA = "skrina\nprazdny";
			NAME_TRANSLATE = "nazov";
			REPLAY = "odpovedat";
			PASSWORD = "heslo";
			game_starts = "hra zaciatok: ";
			playing_time = "cas prehravania: ";
			last_visit = "absencia:\n";
			bad_reply = "nespravna odpoved: ";
			good_reply = "dobra odpoved: ";
			GOAL = "ciel: ";
			coin_found = "zlate mince: ";
			mole_found = "krtkovia: ";
			shit_clear = "hovno jasne: ";
			scores_text = "skore";
			STATS = "statisti" + "cky";
			DOWNLOAD_FULL = "Stiahnite si plnu verziu";
			CANT_SPEAK = "sa uci\nhovorit";
			INTERNET_NEED = "vyzaduje internet";
			ONLY_ONCE_DAY = "iba raz denne";
		}
		// The Slovenian branch writes the common field group. The enum name "Slovenian" is
		// distinct from "Slovak", so only one of the two branches can apply on a device.
		if (Convert.ToString(Application.systemLanguage) == "Slovenian")
		{
			AGE = "starost: ";
			buy = "nakup";
			CYLINDER = "cilinder";
			CILIA = "migetalke";
			MONOCLE = "Monokl";
			GLASSES = "ocala";
			PINK_GLASSES = "pink ocala";
			MUSTACHE = "brki";
			CLEAR = "jasno";
			EGG = "jajca";
			SANDWICH = "sendvic";
			BURGER = "hamburger";
			CHOCOLATE = "cokolada";
			GOOD = "dobra";
			BAD = "slabo";
			LEARN_WORD = "me naucili\ngovoriti";
			SPEAK_INFO = "dotikajte besedo in rekel";
			SPEAK_NOW = "govorim\nzdaj";
			CLOSE = "zaprite";
			NO = "no";
			PRRR = "fart";
			STUPID = "neumni";
			O_FUCK = "oh ne";
			IM = "sem";
			YOU_ARE = "ste";
			HUNGRY = "lacen";
			BORING = "dolgo\ufffdasno";
			SICK = "bolan";
			POOR = "slaba";
			SLEEPY = "zaspani";
			I_NEED = "rabim";
			HEALTH = "zdravje";
			ENERGY = "energije";
			MONEY = "denar";
			FUN = "fun";
			FOOD = "hrano";
			SZAFA_PUSTA = "garderoba\nprazna";
			NAME_TRANSLATE = "ime";
			REPLAY = "odgovor";
			PASSWORD = "geslo";
			game_starts = "igra zacetek: ";
			playing_time = "cas predvajanja: ";
			last_visit = "odsotnost:\n";
			bad_reply = "slab odgovor: ";
			good_reply = "dober odgovor: ";
			GOAL = "cilj: ";
			coin_found = "zlatnikov: ";
			mole_found = "molov: ";
			shit_clear = "sranje jasno: ";
			scores_text = "ocene";
			STATS = "Statistike";
			DOWNLOAD_FULL = "prenesete polno verzijo";
			CANT_SPEAK = "nauciti\ngovoriti";
			INTERNET_NEED = "zahteva internet";
			ONLY_ONCE_DAY = "le enkrat dnevno";
		}
		// The Swedish branch writes the common field group. HEALTH and STATS are each built from
		// joined literals that still form single strings.
		if (Convert.ToString(Application.systemLanguage) == "Swedish")
		{
			AGE = "alder: ";
			buy = "kopa";
			CYLINDER = "cylinder";
			CILIA = "cilia";
			MONOCLE = "monocle";
			GLASSES = "glasogon";
			PINK_GLASSES = "rosa\nglasogon";
			MUSTACHE = "mustasch";
			CLEAR = "rensa";
			EGG = "agg";
			SANDWICH = "smorgas";
			BURGER = "hamburgare";
			CHOCOLATE = "choklad";
			GOOD = "bra";
			BAD = "dalig";
			LEARN_WORD = "lara mig\ntala";
			SPEAK_INFO = "Ror ord och sager";
			SPEAK_NOW = "tala\nnu";
			CLOSE = "nara";
			NO = "ingen";
			PRRR = "fis";
			STUPID = "dum";
			O_FUCK = "ah\nnej";
			IM = "jag ar";
			YOU_ARE = "du ar";
			HUNGRY = "hungrig";
			BORING = "trakig";
			SICK = "sjuka";
			POOR = "dalig";
			SLEEPY = "somniga";
			I_NEED = "jag behover";
			// The escape sequence becomes one character in the joined constant. Layout that counts
			// characters sees it as a single character, not as the six characters written in the
			// source.
			HEALTH = "h\ufffd" + "lsa";
			ENERGY = "energi";
			MONEY = "pengar";
			FUN = "kul";
			FOOD = "livsmedel";
			SZAFA_PUSTA = "garderob\ntom";
			NAME_TRANSLATE = "namn";
			REPLAY = "svara";
			PASSWORD = "losenord";
			game_starts = "spelstart: ";
			playing_time = "speltid: ";
			last_visit = "franvaro:\n";
			bad_reply = "daligt svar: ";
			good_reply = "bra svar: ";
			GOAL = "mal: ";
			coin_found = "guldmynt: ";
			mole_found = "moler: ";
			shit_clear = "skit klar: ";
			scores_text = "poang";
			STATS = "statisti" + "k";
			DOWNLOAD_FULL = "ladda ner fulla versionen";
			CANT_SPEAK = "lara sig\natt tala";
			INTERNET_NEED = "kravs internet";
			ONLY_ONCE_DAY = "endast en gang om dagen";
		}
		// The Spanish branch joins more literals than any other: LEARN_WORD, ENERGY, STATS and
		// DOWNLOAD_FULL. Each still becomes one constant string, escapes included.
		if (Convert.ToString(Application.systemLanguage) == "Spanish")
		{
			AGE = "edad: ";
			buy = "comprar";
			CYLINDER = "cilindro";
			CILIA = "cilios";
			MONOCLE = "monoculo";
			GLASSES = "gafas";
			PINK_GLASSES = "gafas de\ncolor rosa";
			MUSTACHE = "bigote";
			CLEAR = "borrar";
			EGG = "huevos";
			SANDWICH = "sandwich";
			BURGER = "hamburguesa";
			CHOCOLATE = "chocolate";
			GOOD = "bueno";
			BAD = "malo";
			LEARN_WORD = "ens" + "\ufffdname" + "\nhablo";
			SPEAK_INFO = "tocar la palabra y decir";
			SPEAK_NOW = "hable\nahora";
			CLOSE = "cerrar";
			NO = "no";
			PRRR = "pedo";
			STUPID = "estupido";
			O_FUCK = "oh no";
			IM = "estoy";
			YOU_ARE = "eres";
			HUNGRY = "hambriento";
			BORING = "aburrido";
			SICK = "enfermo";
			POOR = "pobre";
			SLEEPY = "sonoliento";
			I_NEED = "necesito";
			HEALTH = "salud";
			ENERGY = "energ" + "\ufffd" + "a";
			MONEY = "dinero";
			FUN = "diversion";
			FOOD = "alimentos";
			SZAFA_PUSTA = "armario\nvacio";
			NAME_TRANSLATE = "nombre";
			REPLAY = "responder";
			PASSWORD = "contrasena";
			game_starts = "inicio del juego: ";
			playing_time = "tiempo de reproduccion: ";
			last_visit = "ausencia:\n";
			bad_reply = "mala respuesta: ";
			good_reply = "buena respuesta: ";
			GOAL = "objetivo: ";
			coin_found = "monedas de oro: ";
			mole_found = "moles: ";
			shit_clear = "mierda clara: ";
			scores_text = "resultados";
			STATS = "estad" + "\ufffd" + "stica";
			DOWNLOAD_FULL = "descargar la versi" + "\ufffd" + "n completa";
			CANT_SPEAK = "aprender\na hablar";
			INTERNET_NEED = "Internet requiere";
			ONLY_ONCE_DAY = "solo una vez al dia";
		}
		// Turkish is the final check. A device in any language not listed arrives here with every
		// label still holding its text from before Main.
		if (Convert.ToString(Application.systemLanguage) == "Turkish")
		{
			AGE = "yas: ";
			buy = "satin almak";
			CYLINDER = "silindir";
			CILIA = "kirpikler";
			MONOCLE = "monokl";
			GLASSES = "gozluk";
			PINK_GLASSES = "pembe gozluk";
			MUSTACHE = "biyik";
			CLEAR = "temizleyin";
			EGG = "yumurta";
			SANDWICH = "sandvic";
			BURGER = "hamburger";
			CHOCOLATE = "cikolata";
			GOOD = "iyi";
			BAD = "kotu";
			LEARN_WORD = "Bana konusmak ogretmek";
			SPEAK_INFO = "kelime dokunma ve soylemek";
			SPEAK_NOW = "simdi konusmak";
			CLOSE = "yakin";
			NO = "yok";
			PRRR = "osuruk";
			STUPID = "aptal";
			O_FUCK = "oh hayir";
			IM = "Ben";
			YOU_ARE = "sen";
			HUNGRY = "ac";
			BORING = "sikici";
			SICK = "hasta";
			POOR = "kotu";
			SLEEPY = "uykulu";
			I_NEED = "i gerekir";
			HEALTH = "saglik";
			ENERGY = "enerji";
			MONEY = "para";
			FUN = "eglence";
			FOOD = "gida";
			// The line break begins the second literal, so the joined text has the break between
			// the two words and no trailing space on the first line.
			SZAFA_PUSTA = "bos" + "\ndolap";
			NAME_TRANSLATE = "ad";
			REPLAY = "cevap";
			PASSWORD = "parola";
			game_starts = "oyun baslangic: ";
			playing_time = "zaman oynamak: ";
			last_visit = "yokluk:\n";
			bad_reply = "kotu cevap: ";
			good_reply = "iyi cevap: ";
			GOAL = "hedef: ";
			coin_found = "altin: ";
			mole_found = "mol: ";
			shit_clear = "net bok: ";
			scores_text = "puanlari";
			STATS = "istatistik";
			DOWNLOAD_FULL = "tam surumunu indirmek";
			CANT_SPEAK = "konusmayi\nogrenmek";
			INTERNET_NEED = "gerekli internet";
			// Main ends after this assignment without a fallback branch. Unlisted languages
			// therefore see whatever text the fields held before the call.
			ONLY_ONCE_DAY = "yalnizca gunde bir kez";
		}
	}
}
