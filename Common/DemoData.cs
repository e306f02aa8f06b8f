/*
 * Builds an in-memory list of fixed sample user records and hands out one of them at random on
 * request. Constructing a DemoData fills the list, and each TakeOne call then picks an index from
 * the shared random generator. DemoUser is the record type: four string properties with no
 * behaviour. Nothing is read from outside; every record is written into the constructor.
 */
using System.Collections.Generic;
using System;

namespace Common
{
    /// <summary>
    /// Because the class derives from List&lt;DemoUser&gt;, every List member (Add, Remove, Clear,
    /// Sort, the indexer, Count) is public on it. Callers can reorder, remove or replace entries
    /// after construction, and TakeOne then picks from whatever the list holds at that moment.
    /// </summary>
    public class DemoData : List<DemoUser>
    {
        // One Random for all calls, so calls within one clock tick do not share a seed.
        static readonly Random rnd = new Random();

        /// <summary>
        /// Picks one stored user uniformly at random. Each call is independent of the others, so
        /// the same entry can come back on consecutive calls.
        /// </summary>
        public DemoUser TakeOne()
        {
            // Random.Next(min, max) includes min and excludes max, so the index always lies in
            // 0..Count-1. For example, with the 500 entries the constructor adds, the index runs
            // from 0 to 499. If a caller has emptied the list, Next(0, 0) returns 0 and this[0]
            // throws ArgumentOutOfRangeException. The indexer returns the stored object itself, so
            // setting a property on the result changes the entry inside the list.
            return this[rnd.Next(0, Count)];
        }

        /// <summary>
        /// base() passes no capacity, so the backing array starts empty and grows as the Add calls
        /// go past its size. Entries are appended in the order written, so the first block below
        /// becomes index 0 and each later block takes the next index.
        /// </summary>
        public DemoData() : base()
        {
            // One variable is reused for every record. Each block must start with its own new
            // DemoUser. Without the new, the following lines would overwrite the object already
            // added, and several list slots would point at one record holding the last values set.
            DemoUser tmp;
            // This block becomes index 0. Every block has the same seven-line shape: create, set
            // four properties, Add. Block k therefore sits seven lines after block k-1.
            tmp = new DemoUser();
            // Country is free text and is not checked against any list of names.
            tmp.Country = "Palau";
            // Email is stored as given, with no format check. Its case is kept as written, so any
            // comparison of addresses has to choose its own case rule.
            tmp.Email = "Nam.consequat.dolor@adipiscingelit.edu";
            // Name holds the whole display string (given name, initial, family name) in one field.
            // Sorting by Name therefore orders by given name. Given names repeat across entries,
            // so Name alone does not pick out one record.
            tmp.Name = "Candace E. Ruiz";
            // Phone strings have no single layout. Some use parentheses, and the grouping and
            // length differ from one entry to the next, so code that parses them has to accept
            // every form shown here.
            tmp.Phone = "070 9749 6641";
            // Add appends at the end, so this record lands at index 0 and Count becomes 1.
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Kenya";
            tmp.Email = "enim.commodo.hendrerit@sapienmolestie.co.uk";
            tmp.Name = "Jescie F. Lowery";
            tmp.Phone = "0500 771658";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Sri Lanka";
            tmp.Email = "sociis.natoque.penatibus@nisiMaurisnulla.ca";
            tmp.Name = "Quinn G. Finch";
            tmp.Phone = "0845 46 43";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Brunei";
            tmp.Email = "dictum.sapien@Duis.com";
            tmp.Name = "Tana G. Santos";
            tmp.Phone = "(01758) 196804";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Jersey";
            tmp.Email = "et.rutrum@necmauris.edu";
            tmp.Name = "Rina Q. Walton";
            tmp.Phone = "070 6085 3793";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cyprus";
            tmp.Email = "sem.molestie@ornarefacilisiseget.co.uk";
            tmp.Name = "Brady R. Reeves";
            tmp.Phone = "(028) 9347 8420";
            Add(tmp);

            tmp = new DemoUser();
            // The country value contains a comma. Splitting a line on commas, as a simple CSV
            // writer or reader would, cuts this field in two unless it is quoted.
            tmp.Country = "Korea, South";
            tmp.Email = "posuere@iderat.edu";
            tmp.Name = "Nicole Z. Silva";
            tmp.Phone = "07352 048667";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lebanon";
            tmp.Email = "diam.Pellentesque@Vivamus.co.uk";
            tmp.Name = "Ronan H. Floyd";
            tmp.Phone = "(01972) 725228";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Morocco";
            tmp.Email = "feugiat.metus@estcongue.ca";
            tmp.Name = "Francesca J. Whitfield";
            tmp.Phone = "(0121) 708 4427";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Antarctica";
            tmp.Email = "mattis.ornare.lectus@scelerisqueneque.net";
            tmp.Name = "Clio D. Mcleod";
            // This phone string appears again in later entries, for example at index 62 and index
            // 400. Phone cannot serve as a unique key, and ToDictionary keyed on Phone would throw
            // on the duplicate.
            tmp.Phone = "0845 46 44";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Ukraine";
            tmp.Email = "ac@molestiepharetranibh.com";
            tmp.Name = "Jeanette Z. Grant";
            tmp.Phone = "(016977) 0275";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Papua New Guinea";
            tmp.Email = "leo.Vivamus.nibh@loremipsum.edu";
            tmp.Name = "Colorado J. Dalton";
            tmp.Phone = "(0111) 425 3310";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cuba";
            tmp.Email = "nulla.Integer@Praesenteudui.ca";
            tmp.Name = "Madaline P. Ratliff";
            tmp.Phone = "0348 535 4072";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Heard Island and Mcdonald Islands";
            tmp.Email = "eleifend.nunc@Donec.co.uk";
            tmp.Name = "Austin X. Larsen";
            tmp.Phone = "(01030) 654846";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Moldova";
            tmp.Email = "condimentum.eget.volutpat@CuraeDonec.org";
            tmp.Name = "Griffith H. Montoya";
            tmp.Phone = "07624 983974";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Iraq";
            tmp.Email = "mi@Sedmalesuada.org";
            tmp.Name = "Griffith H. Hopper";
            tmp.Phone = "(016977) 0679";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Finland";
            tmp.Email = "semper.erat@augueeutempor.org";
            tmp.Name = "Kerry H. Roman";
            tmp.Phone = "(01736) 48027";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lesotho";
            tmp.Email = "tincidunt.tempus.risus@risusodio.com";
            tmp.Name = "Adena H. Sampson";
            // The same phone string is repeated in many entries across the list (this entry is
            // index 17, the next is index 28). Grouping or de-duplicating by phone collapses those
            // entries into one.
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cook Islands";
            tmp.Email = "turpis@eu.edu";
            tmp.Name = "Ahmed C. Hicks";
            tmp.Phone = "0800 420367";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint BarthÃ©lemy";
            tmp.Email = "turpis.In.condimentum@maurisutmi.ca";
            tmp.Name = "Dacey T. Phillips";
            tmp.Phone = "070 0840 2414";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Marshall Islands";
            tmp.Email = "felis.eget.varius@quamdignissimpharetra.co.uk";
            tmp.Name = "Abdul U. Pugh";
            tmp.Phone = "07624 088659";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Tajikistan";
            tmp.Email = "arcu.vel@augue.edu";
            tmp.Name = "Hu U. Houston";
            tmp.Phone = "(0161) 303 6676";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Dominica";
            tmp.Email = "ligula@eratvolutpat.co.uk";
            tmp.Name = "Nina R. Walsh";
            tmp.Phone = "(016977) 6090";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Singapore";
            tmp.Email = "Nam.ligula.elit@SuspendisseduiFusce.com";
            tmp.Name = "Medge K. Michael";
            tmp.Phone = "07624 135548";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Pitcairn Islands";
            tmp.Email = "pretium.neque@lorem.co.uk";
            tmp.Name = "Aretha E. Graves";
            tmp.Phone = "(016977) 8663";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Slovenia";
            tmp.Email = "pulvinar@nonlobortisquis.org";
            tmp.Name = "Jana S. Booth";
            tmp.Phone = "0933 542 7687";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Pierre and Miquelon";
            tmp.Email = "imperdiet.dictum@AliquamnislNulla.net";
            tmp.Name = "Lois V. Grant";
            tmp.Phone = "(023) 4319 6993";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "New Zealand";
            tmp.Email = "Maecenas.malesuada.fringilla@sitametorci.net";
            tmp.Name = "Brenna P. Woodward";
            tmp.Phone = "0889 466 5907";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Gabon";
            tmp.Email = "tincidunt.nibh@pharetra.net";
            tmp.Name = "Rina G. Gardner";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greece";
            tmp.Email = "at.iaculis.quis@Donec.co.uk";
            tmp.Name = "Malachi S. Prince";
            tmp.Phone = "(016977) 9092";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cuba";
            tmp.Email = "senectus.et@tinciduntvehicularisus.net";
            tmp.Name = "Amos L. Morton";
            tmp.Phone = "(011915) 75201";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Kitts and Nevis";
            tmp.Email = "sit@scelerisque.edu";
            tmp.Name = "Duncan O. Turner";
            tmp.Phone = "0800 987 3986";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Malaysia";
            tmp.Email = "imperdiet.dictum@Maurisblanditenim.co.uk";
            tmp.Name = "Quamar P. Hartman";
            tmp.Phone = "0963 754 4910";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Ireland";
            tmp.Email = "Phasellus@et.net";
            tmp.Name = "Lacey A. Mays";
            tmp.Phone = "0800 787800";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Bahrain";
            tmp.Email = "tellus.id@egettincidunt.com";
            tmp.Name = "Brenda K. Romero";
            tmp.Phone = "07624 878543";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Libya";
            tmp.Email = "sem.semper@quama.edu";
            tmp.Name = "Reed H. Woods";
            tmp.Phone = "(01569) 825880";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Ã…land Islands";
            tmp.Email = "nibh@sedsapienNunc.org";
            tmp.Name = "Kenyon W. Sutton";
            tmp.Phone = "(01197) 917529";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "French Guiana";
            tmp.Email = "vel.quam@ametmassa.org";
            tmp.Name = "Harper D. Cervantes";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Papua New Guinea";
            tmp.Email = "porttitor@enimnisl.ca";
            tmp.Name = "Nora P. Ryan";
            tmp.Phone = "0802 791 2610";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Germany";
            tmp.Email = "facilisis@Nullamsuscipit.net";
            tmp.Name = "Nomlanga L. Hodge";
            tmp.Phone = "0372 157 7146";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Marshall Islands";
            tmp.Email = "Donec.elementum@quisaccumsan.org";
            tmp.Name = "Noel D. Dunlap";
            tmp.Phone = "(01629) 96828";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cape Verde";
            tmp.Email = "Proin@iaculisaliquet.ca";
            tmp.Name = "Venus N. Riggs";
            tmp.Phone = "0304 924 7744";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Andorra";
            tmp.Email = "Cras.convallis@elementum.net";
            tmp.Name = "Nayda O. Webster";
            tmp.Phone = "(0111) 059 5131";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Lucia";
            tmp.Email = "velit.Sed.malesuada@magna.edu";
            tmp.Name = "Nevada F. Dillon";
            tmp.Phone = "056 5497 3804";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Namibia";
            tmp.Email = "Phasellus.dapibus.quam@consequatauctor.ca";
            tmp.Name = "Lester V. Austin";
            tmp.Phone = "0817 180 6746";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cambodia";
            tmp.Email = "sed.consequat.auctor@arcuiaculis.org";
            tmp.Name = "Joelle T. Charles";
            tmp.Phone = "0500 910497";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Dominica";
            tmp.Email = "eu.dui@dolorFusce.co.uk";
            tmp.Name = "Gray T. Decker";
            tmp.Phone = "(0141) 503 9983";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Mozambique";
            tmp.Email = "et@auctornonfeugiat.co.uk";
            tmp.Name = "Illiana U. Emerson";
            tmp.Phone = "07624 660410";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Djibouti";
            tmp.Email = "ultrices.Vivamus@Curabitur.ca";
            tmp.Name = "Hope P. Howe";
            tmp.Phone = "0500 240988";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Kitts and Nevis";
            tmp.Email = "imperdiet.dictum.magna@fermentumvelmauris.edu";
            tmp.Name = "Jada A. Collins";
            tmp.Phone = "(017388) 29428";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Haiti";
            tmp.Email = "egestas.Fusce@orci.net";
            tmp.Name = "Griffin A. Ramos";
            tmp.Phone = "(0119) 775 0200";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Gabon";
            tmp.Email = "pede@Quisqueornare.com";
            tmp.Name = "Amir R. Carson";
            tmp.Phone = "07468 544814";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Hong Kong";
            tmp.Email = "Nullam.scelerisque@Utnecurna.net";
            tmp.Name = "Fletcher O. Frye";
            tmp.Phone = "(01894) 93746";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Qatar";
            tmp.Email = "sodales.nisi@pulvinararcu.com";
            tmp.Name = "Brent Y. Sullivan";
            tmp.Phone = "0812 096 2563";
            Add(tmp);

            tmp = new DemoUser();
            // Countries repeat: this value already appears at index 1 and comes back at later
            // indexes. A grouping by Country therefore yields fewer groups than entries.
            tmp.Country = "Kenya";
            tmp.Email = "lobortis.quam@vitaealiquameros.co.uk";
            tmp.Name = "Leah A. Haney";
            tmp.Phone = "07704 105149";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Albania";
            tmp.Email = "facilisis@DonecfringillaDonec.net";
            tmp.Name = "Garth U. Floyd";
            tmp.Phone = "056 8718 9386";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Comoros";
            tmp.Email = "risus@Nullamscelerisqueneque.ca";
            tmp.Name = "Dominique T. Carroll";
            tmp.Phone = "(013178) 09892";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Martin";
            tmp.Email = "tellus@dolor.edu";
            tmp.Name = "Leilani L. Osborne";
            tmp.Phone = "0800 193146";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Vincent and The Grenadines";
            tmp.Email = "Fusce@penatibus.com";
            tmp.Name = "Danielle J. Stephens";
            tmp.Phone = "07624 340246";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lithuania";
            tmp.Email = "non.lorem@eu.com";
            tmp.Name = "Chester O. Christensen";
            tmp.Phone = "0500 888468";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Taiwan";
            tmp.Email = "leo.elementum@doloregestasrhoncus.net";
            tmp.Name = "Imelda I. Underwood";
            tmp.Phone = "055 6590 9623";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Bahamas";
            tmp.Email = "facilisis.vitae@euismodetcommodo.edu";
            tmp.Name = "Melinda A. Potts";
            tmp.Phone = "07242 442463";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Namibia";
            tmp.Email = "Sed.nec@inlobortistellus.co.uk";
            tmp.Name = "Kiona L. Whitley";
            tmp.Phone = "0845 46 44";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Italy";
            tmp.Email = "libero.Morbi.accumsan@semmagnanec.edu";
            tmp.Name = "Jack S. Lyons";
            tmp.Phone = "0875 680 5683";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Guinea-Bissau";
            tmp.Email = "quis.arcu@malesuadafringilla.org";
            tmp.Name = "Hope X. Gallegos";
            tmp.Phone = "07411 751369";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Kenya";
            tmp.Email = "facilisis.magna.tellus@Donec.net";
            tmp.Name = "Audrey Q. Larson";
            tmp.Phone = "07427 478204";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Central African Republic";
            tmp.Email = "non@estNunclaoreet.net";
            tmp.Name = "Mark E. Rodgers";
            tmp.Phone = "0979 995 3818";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "France";
            tmp.Email = "Vivamus.euismod@miDuis.com";
            tmp.Name = "Blossom H. Christensen";
            tmp.Phone = "0800 646 7600";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greenland";
            tmp.Email = "turpis.egestas.Aliquam@velitin.edu";
            tmp.Name = "Blaze B. Reeves";
            tmp.Phone = "0851 342 8377";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Paraguay";
            tmp.Email = "Aliquam.nisl@mollis.edu";
            tmp.Name = "Victoria M. Hatfield";
            tmp.Phone = "0500 338520";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Turkmenistan";
            tmp.Email = "Cras.pellentesque.Sed@sedhendrerit.edu";
            tmp.Name = "Jena P. Lewis";
            tmp.Phone = "070 0438 1687";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greenland";
            tmp.Email = "cubilia.Curae@convalliserat.net";
            tmp.Name = "Brianna Z. Beasley";
            tmp.Phone = "07624 323193";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "New Caledonia";
            tmp.Email = "montes.nascetur.ridiculus@Nullamsuscipit.org";
            tmp.Name = "Maggy L. Dunn";
            tmp.Phone = "0800 293450";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "French Southern Territories";
            tmp.Email = "mollis@sit.edu";
            tmp.Name = "Phoebe O. Hahn";
            tmp.Phone = "0800 417 6428";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Qatar";
            tmp.Email = "Pellentesque.habitant.morbi@pellentesquea.edu";
            tmp.Name = "Simone P. Gentry";
            tmp.Phone = "(016977) 2077";
            Add(tmp);

            tmp = new DemoUser();
            // This is one of the longest country values and it has a comma inside. Fixed-width
            // columns or comma-split parsing both need to allow for it.
            tmp.Country = "Congo, the Democratic Republic of the";
            tmp.Email = "magna@aarcuSed.net";
            tmp.Name = "Dakota Q. Battle";
            tmp.Phone = "070 6693 7283";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Fiji";
            tmp.Email = "Donec.consectetuer.mauris@molestiesodalesMauris.edu";
            tmp.Name = "Delilah A. Mcmillan";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Barbados";
            tmp.Email = "scelerisque@mollis.com";
            tmp.Name = "Barry N. Richardson";
            tmp.Phone = "(0121) 476 6214";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Bulgaria";
            tmp.Email = "Maecenas.mi@Praesentluctus.net";
            tmp.Name = "Germane F. Osborn";
            tmp.Phone = "070 7382 5334";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cayman Islands";
            tmp.Email = "quam.Curabitur@duiquis.net";
            tmp.Name = "Jorden K. Johnson";
            tmp.Phone = "07624 677159";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "San Marino";
            tmp.Email = "magna@ligulaAliquamerat.net";
            tmp.Name = "Malcolm I. Mcclure";
            tmp.Phone = "(0111) 690 5995";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Chad";
            tmp.Email = "porta.elit.a@hendreritidante.co.uk";
            tmp.Name = "Wang B. Calderon";
            tmp.Phone = "0381 867 3918";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lesotho";
            tmp.Email = "mi.tempor.lorem@euismod.edu";
            tmp.Name = "Aline V. Levine";
            tmp.Phone = "0816 710 2079";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Mayotte";
            tmp.Email = "ipsum.dolor@magnaDuis.co.uk";
            tmp.Name = "Ezra L. Mathis";
            tmp.Phone = "070 8806 9636";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Antarctica";
            tmp.Email = "interdum.ligula@ac.org";
            tmp.Name = "Germane Y. Hale";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Morocco";
            tmp.Email = "sit.amet.lorem@utcursusluctus.org";
            tmp.Name = "Quail V. Wilson";
            tmp.Phone = "(01380) 945055";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Comoros";
            tmp.Email = "bibendum.sed@perconubianostra.org";
            tmp.Name = "Willa M. George";
            tmp.Phone = "(025) 7880 7859";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Pierre and Miquelon";
            tmp.Email = "Mauris.quis.turpis@adipiscingelit.co.uk";
            tmp.Name = "Otto J. Hall";
            tmp.Phone = "076 2693 5846";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Azerbaijan";
            tmp.Email = "natoque.penatibus@insodales.co.uk";
            tmp.Name = "Vincent G. Hansen";
            tmp.Phone = "(01654) 832297";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Chad";
            tmp.Email = "Sed@neque.ca";
            tmp.Name = "Lamar F. Mosley";
            tmp.Phone = "0800 603 8795";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Sudan";
            tmp.Email = "ligula@sociis.edu";
            tmp.Name = "Jordan Q. Downs";
            tmp.Phone = "0860 822 4039";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Sudan";
            tmp.Email = "Maecenas@consequat.org";
            tmp.Name = "Ira D. Mccarty";
            tmp.Phone = "0800 742 1614";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Botswana";
            tmp.Email = "vulputate@egestasa.org";
            tmp.Name = "Azalia X. Richard";
            tmp.Phone = "(0151) 747 4041";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Papua New Guinea";
            tmp.Email = "erat@nisi.org";
            tmp.Name = "Dora D. Moss";
            tmp.Phone = "(016977) 9327";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greece";
            tmp.Email = "per@Cras.edu";
            tmp.Name = "Jordan X. Whitley";
            tmp.Phone = "0933 625 6876";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "France";
            tmp.Email = "feugiat.non.lobortis@lacusAliquam.net";
            tmp.Name = "Adrienne I. Hooper";
            tmp.Phone = "0500 510936";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Malaysia";
            tmp.Email = "adipiscing.elit.Aliquam@aultricies.ca";
            tmp.Name = "Kay D. Potter";
            tmp.Phone = "(011332) 84657";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "British Indian Ocean Territory";
            tmp.Email = "ornare@Proinvel.edu";
            tmp.Name = "Driscoll L. Mcdowell";
            tmp.Phone = "0845 46 45";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Burundi";
            tmp.Email = "leo.Vivamus@natoquepenatibuset.co.uk";
            tmp.Name = "Ainsley I. Newman";
            tmp.Phone = "0995 580 1835";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Algeria";
            tmp.Email = "dictum@nuncnullavulputate.edu";
            tmp.Name = "Harding M. Carr";
            tmp.Phone = "0804 898 0119";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "CuraÃ§ao";
            tmp.Email = "enim.condimentum.eget@nectellus.net";
            tmp.Name = "Ciara Q. Stevens";
            tmp.Phone = "056 9027 8820";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Norfolk Island";
            tmp.Email = "Phasellus.dapibus.quam@loremvitaeodio.com";
            tmp.Name = "Holmes Q. Fleming";
            tmp.Phone = "055 4647 2256";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Wallis and Futuna";
            tmp.Email = "vel.arcu@Proindolor.edu";
            tmp.Name = "Kasper A. Hart";
            tmp.Phone = "(01179) 88384";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Nauru";
            tmp.Email = "enim@fringillaporttitor.org";
            tmp.Name = "Tara Y. Anderson";
            tmp.Phone = "(024) 5087 8867";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Samoa";
            tmp.Email = "elit.erat.vitae@atvelitCras.co.uk";
            tmp.Name = "Laith Z. Fitzgerald";
            tmp.Phone = "(027) 8446 8655";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "El Salvador";
            tmp.Email = "tristique@sed.co.uk";
            tmp.Name = "Caryn O. Cardenas";
            tmp.Phone = "0356 850 9185";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Turkmenistan";
            tmp.Email = "Aliquam@atvelitPellentesque.edu";
            tmp.Name = "Jermaine L. Cooke";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Korea, North";
            tmp.Email = "Nullam.vitae.diam@Phasellus.com";
            tmp.Name = "Nelle W. Pratt";
            tmp.Phone = "(01825) 407013";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Switzerland";
            tmp.Email = "tristique@adipiscingelit.ca";
            tmp.Name = "Scott U. Boyle";
            tmp.Phone = "0800 155 0870";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Ecuador";
            tmp.Email = "tempus.mauris@amet.org";
            tmp.Name = "Evan I. Knapp";
            tmp.Phone = "0800 421885";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Japan";
            tmp.Email = "Nullam.enim.Sed@mollis.co.uk";
            tmp.Name = "Connor R. Fulton";
            tmp.Phone = "0800 171 9169";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Seychelles";
            tmp.Email = "scelerisque.dui.Suspendisse@sagittisNullam.net";
            tmp.Name = "Stacey T. Slater";
            tmp.Phone = "0800 289 1209";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Singapore";
            tmp.Email = "lacus.Aliquam@etultricesposuere.edu";
            tmp.Name = "Hyatt M. Sears";
            tmp.Phone = "07624 630174";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cyprus";
            tmp.Email = "a.dui@rhoncusNullamvelit.org";
            tmp.Name = "Hanae C. Miller";
            tmp.Phone = "0804 340 3777";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "United States Minor Outlying Islands";
            tmp.Email = "auctor@laoreetipsumCurabitur.com";
            tmp.Name = "Iola C. Beck";
            tmp.Phone = "07624 843482";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Swaziland";
            tmp.Email = "velit.Cras.lorem@velfaucibusid.co.uk";
            tmp.Name = "Wilma X. Harrington";
            tmp.Phone = "076 0469 9760";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lithuania";
            tmp.Email = "vel.venenatis@tortornibhsit.ca";
            tmp.Name = "Oscar S. Ramsey";
            tmp.Phone = "055 8765 7474";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Ecuador";
            tmp.Email = "sit.amet@adipiscing.com";
            tmp.Name = "Urielle B. Willis";
            tmp.Phone = "(0110) 966 5456";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Panama";
            tmp.Email = "Vestibulum.ante@Aeneaneget.org";
            tmp.Name = "Clio Y. Cleveland";
            tmp.Phone = "0845 46 43";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Malaysia";
            tmp.Email = "nec.malesuada@nequevenenatis.co.uk";
            tmp.Name = "Hayfa O. Walter";
            tmp.Phone = "(01941) 68937";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Tuvalu";
            tmp.Email = "magna.Ut@elitpede.net";
            tmp.Name = "Xander F. Sharpe";
            tmp.Phone = "(01490) 127616";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cayman Islands";
            tmp.Email = "sollicitudin.adipiscing@laoreetlectusquis.edu";
            tmp.Name = "Neil L. Prince";
            tmp.Phone = "(028) 2102 8266";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "India";
            tmp.Email = "dignissim.tempor@enim.edu";
            tmp.Name = "Moses I. Hendricks";
            tmp.Phone = "(0117) 222 3394";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Trinidad and Tobago";
            tmp.Email = "Proin@utnisia.ca";
            tmp.Name = "Sasha R. Velez";
            tmp.Phone = "(0121) 898 0803";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Northern Mariana Islands";
            tmp.Email = "egestas@placerat.net";
            tmp.Name = "Hop V. Schwartz";
            tmp.Phone = "070 2806 1754";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Macao";
            tmp.Email = "In.lorem.Donec@mollisdui.co.uk";
            tmp.Name = "Martena D. Barry";
            tmp.Phone = "0800 127072";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greenland";
            tmp.Email = "Mauris@sapiencursusin.com";
            tmp.Name = "Larissa K. Hawkins";
            tmp.Phone = "070 5237 3617";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Estonia";
            tmp.Email = "facilisis.lorem.tristique@Phasellus.co.uk";
            tmp.Name = "Willow R. Contreras";
            tmp.Phone = "07624 413958";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Qatar";
            tmp.Email = "fames.ac.turpis@metus.ca";
            tmp.Name = "Gillian U. Sloan";
            tmp.Phone = "(016977) 0279";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Slovakia";
            tmp.Email = "fermentum@necmauris.co.uk";
            tmp.Name = "Brenda O. May";
            tmp.Phone = "0800 220370";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Myanmar";
            tmp.Email = "Maecenas.malesuada.fringilla@risusatfringilla.ca";
            tmp.Name = "Debra N. Munoz";
            tmp.Phone = "(0117) 081 4468";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greece";
            tmp.Email = "sit@lectuspede.edu";
            tmp.Name = "Alma K. Meadows";
            tmp.Phone = "07624 406955";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "French Guiana";
            tmp.Email = "justo@hendreritDonecporttitor.edu";
            tmp.Name = "Maxine Q. Simon";
            tmp.Phone = "056 3849 7377";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Maldives";
            tmp.Email = "Maecenas.libero@ipsum.net";
            tmp.Name = "Deanna J. Daniels";
            tmp.Phone = "07017 607389";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Kiribati";
            tmp.Email = "augue.malesuada@sedtortorInteger.org";
            tmp.Name = "Germane M. Dorsey";
            tmp.Phone = "07624 601774";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Kiribati";
            tmp.Email = "per.inceptos@parturient.co.uk";
            tmp.Name = "Murphy O. Wilson";
            tmp.Phone = "0924 873 9233";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Malta";
            tmp.Email = "nisi@tempus.org";
            tmp.Name = "Lois Z. Terry";
            tmp.Phone = "(0119) 399 2375";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Central African Republic";
            tmp.Email = "Aliquam.adipiscing.lobortis@quispede.ca";
            tmp.Name = "Deborah E. Myers";
            tmp.Phone = "(0141) 109 4855";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Svalbard and Jan Mayen Islands";
            tmp.Email = "Praesent.interdum@at.com";
            tmp.Name = "Kiona N. Tran";
            tmp.Phone = "0966 517 9614";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Tuvalu";
            tmp.Email = "quis.pede@molestieintempus.edu";
            tmp.Name = "Dillon C. Dickson";
            tmp.Phone = "055 9181 9664";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Fiji";
            tmp.Email = "Nullam.suscipit@vel.org";
            tmp.Name = "Heidi A. Cohen";
            tmp.Phone = "(01354) 81129";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Nicaragua";
            tmp.Email = "nibh.vulputate@elitNullafacilisi.net";
            tmp.Name = "Flavia H. Tyler";
            tmp.Phone = "056 6732 6156";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Norfolk Island";
            tmp.Email = "neque@Nullamfeugiat.com";
            tmp.Name = "Roanna A. Alvarez";
            tmp.Phone = "0827 031 0827";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Benin";
            tmp.Email = "consectetuer.rhoncus.Nullam@In.edu";
            tmp.Name = "Stacey B. Noel";
            tmp.Phone = "076 9318 3484";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Zambia";
            tmp.Email = "lorem@nonhendreritid.edu";
            tmp.Name = "Priscilla H. Harrison";
            tmp.Phone = "070 7299 3148";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Bulgaria";
            tmp.Email = "sem@consectetuercursus.net";
            tmp.Name = "Robin F. Guerra";
            tmp.Phone = "0800 095534";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "New Caledonia";
            tmp.Email = "Nunc@at.org";
            tmp.Name = "Robin O. Carson";
            tmp.Phone = "0935 146 4938";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Macedonia";
            tmp.Email = "augue@apurus.net";
            tmp.Name = "Wallace U. Price";
            tmp.Phone = "(026) 4747 9435";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Italy";
            tmp.Email = "in@laciniaat.edu";
            tmp.Name = "Brynne D. Branch";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Uzbekistan";
            tmp.Email = "vitae.dolor@habitantmorbi.co.uk";
            tmp.Name = "Francesca Q. Avery";
            tmp.Phone = "(0181) 720 6229";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Isle of Man";
            tmp.Email = "congue.In.scelerisque@Morbimetus.co.uk";
            tmp.Name = "Hoyt O. Craig";
            tmp.Phone = "(01195) 22929";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Bhutan";
            tmp.Email = "Nunc@egetipsumSuspendisse.ca";
            tmp.Name = "Finn L. Melendez";
            tmp.Phone = "(01974) 129122";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lithuania";
            tmp.Email = "erat@ac.co.uk";
            tmp.Name = "Reese X. Meyers";
            tmp.Phone = "055 7159 8727";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "San Marino";
            tmp.Email = "et@sitametrisus.net";
            tmp.Name = "Carolyn M. Calderon";
            tmp.Phone = "0800 581016";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Estonia";
            tmp.Email = "nulla@orciluctus.ca";
            tmp.Name = "Reagan E. Yates";
            tmp.Phone = "0845 46 40";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cyprus";
            tmp.Email = "augue@nonleo.ca";
            tmp.Name = "Finn S. Gonzales";
            tmp.Phone = "056 6672 1503";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Kitts and Nevis";
            tmp.Email = "nec.diam.Duis@turpis.com";
            tmp.Name = "Callie F. Kirkland";
            tmp.Phone = "0800 783058";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Niue";
            tmp.Email = "sollicitudin@sodalesMauris.org";
            tmp.Name = "Dawn A. Miller";
            tmp.Phone = "0895 120 9842";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Myanmar";
            tmp.Email = "facilisis.vitae@facilisisfacilisismagna.ca";
            tmp.Name = "Jaquelyn M. Petty";
            tmp.Phone = "0845 46 47";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Tuvalu";
            tmp.Email = "nisi.magna@ac.net";
            tmp.Name = "Maggie L. Allen";
            tmp.Phone = "(0111) 427 4388";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cook Islands";
            tmp.Email = "dapibus@Suspendisse.com";
            tmp.Name = "Colorado O. Franklin";
            tmp.Phone = "(01478) 863623";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Serbia";
            tmp.Email = "consequat.auctor@felis.org";
            tmp.Name = "Hadassah O. Powell";
            tmp.Phone = "0800 644 6341";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Australia";
            tmp.Email = "Proin@necmetus.edu";
            tmp.Name = "Rhona Y. Slater";
            tmp.Phone = "(020) 8934 1605";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Portugal";
            tmp.Email = "elit@tortordictumeu.edu";
            tmp.Name = "Quincy F. Luna";
            tmp.Phone = "0500 760875";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Guinea";
            tmp.Email = "elit.pellentesque@aliquameros.net";
            tmp.Name = "Brian Q. Moreno";
            tmp.Phone = "(016977) 2432";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Svalbard and Jan Mayen Islands";
            tmp.Email = "Proin.nisl.sem@vestibulumMaurismagna.co.uk";
            tmp.Name = "Indira E. Blackwell";
            tmp.Phone = "0800 598 5215";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "New Caledonia";
            tmp.Email = "Nullam@urnaNullamlobortis.co.uk";
            tmp.Name = "Lael L. Garcia";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Tuvalu";
            tmp.Email = "ac.sem.ut@porttitor.org";
            tmp.Name = "Eve O. Cortez";
            tmp.Phone = "(0101) 320 7271";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Morocco";
            tmp.Email = "vitae.nibh.Donec@fringillaDonec.org";
            tmp.Name = "Haviva D. Chavez";
            tmp.Phone = "(01040) 27384";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Mauritania";
            tmp.Email = "Integer.aliquam.adipiscing@tinciduntnunc.com";
            tmp.Name = "Joel R. Norton";
            tmp.Phone = "(016977) 0909";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Kenya";
            tmp.Email = "commodo@acnulla.com";
            tmp.Name = "Chaim M. Stanton";
            tmp.Phone = "076 7268 2221";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Jersey";
            tmp.Email = "Sed@lacusQuisquepurus.edu";
            tmp.Name = "Amanda M. Odonnell";
            tmp.Phone = "(017434) 57853";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lebanon";
            tmp.Email = "eget.volutpat@magnis.org";
            tmp.Name = "Haley F. Odom";
            tmp.Phone = "(01359) 12644";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Ethiopia";
            tmp.Email = "sit@inlobortis.edu";
            tmp.Name = "Desiree D. Oneill";
            tmp.Phone = "(028) 0611 6807";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Dominica";
            tmp.Email = "neque@acnulla.edu";
            tmp.Name = "Alfreda R. Foley";
            tmp.Phone = "(01380) 006440";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Malawi";
            tmp.Email = "posuere.cubilia@Curabituregestasnunc.org";
            tmp.Name = "Madison C. Mckee";
            tmp.Phone = "0992 610 4822";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Sao Tome and Principe";
            tmp.Email = "consectetuer@ornaretortor.edu";
            tmp.Name = "Shaeleigh R. Jensen";
            tmp.Phone = "055 5618 5366";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Mozambique";
            tmp.Email = "imperdiet.ornare.In@lectusrutrum.org";
            tmp.Name = "Kennedy V. Livingston";
            tmp.Phone = "056 0579 7122";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Kiribati";
            tmp.Email = "diam.nunc.ullamcorper@purusmauris.co.uk";
            tmp.Name = "Irma N. Cummings";
            tmp.Phone = "07624 568200";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint BarthÃ©lemy";
            tmp.Email = "non.leo.Vivamus@sed.com";
            tmp.Name = "Carlos P. Pugh";
            tmp.Phone = "076 2675 3752";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Namibia";
            tmp.Email = "metus@Pellentesquetincidunttempus.com";
            tmp.Name = "Jayme K. Todd";
            tmp.Phone = "(01670) 33227";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Trinidad and Tobago";
            tmp.Email = "purus.Maecenas.libero@ut.org";
            tmp.Name = "Nerea L. Roberts";
            tmp.Phone = "070 4753 2036";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Malta";
            tmp.Email = "vitae.sodales@montesnasceturridiculus.co.uk";
            tmp.Name = "Garrison N. Strickland";
            tmp.Phone = "056 8899 1733";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Thailand";
            tmp.Email = "Integer.mollis.Integer@erat.com";
            tmp.Name = "Vielka F. Caldwell";
            tmp.Phone = "(016977) 6511";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Sint Maarten";
            tmp.Email = "Sed.nulla.ante@nectempus.co.uk";
            tmp.Name = "Miriam D. Morin";
            tmp.Phone = "0800 088587";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Isle of Man";
            tmp.Email = "leo@egestasDuisac.edu";
            tmp.Name = "Megan K. Garner";
            tmp.Phone = "(016977) 6170";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Puerto Rico";
            tmp.Email = "eu.arcu@egestasFusce.co.uk";
            tmp.Name = "Rose K. Pope";
            tmp.Phone = "0845 46 45";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Luxembourg";
            tmp.Email = "accumsan.laoreet@utquamvel.co.uk";
            tmp.Name = "Graiden I. England";
            tmp.Phone = "07624 532009";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Christmas Island";
            tmp.Email = "Nunc.ut@arcuvelquam.net";
            tmp.Name = "Cherokee O. Gibson";
            tmp.Phone = "070 2190 3491";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "El Salvador";
            tmp.Email = "Nunc.commodo.auctor@odiosagittis.ca";
            tmp.Name = "Beatrice S. Hartman";
            tmp.Phone = "0500 335578";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Romania";
            tmp.Email = "gravida.nunc.sed@imperdietnon.com";
            tmp.Name = "Mannix F. Lang";
            tmp.Phone = "0800 612 5295";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Trinidad and Tobago";
            tmp.Email = "risus.quis@blandit.edu";
            tmp.Name = "Clio Q. Bruce";
            tmp.Phone = "(0101) 744 9118";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Pierre and Miquelon";
            tmp.Email = "feugiat.tellus@ipsum.com";
            tmp.Name = "Stone B. Hood";
            tmp.Phone = "07131 238300";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Belgium";
            tmp.Email = "magna.tellus.faucibus@montes.net";
            tmp.Name = "Shana Y. Weeks";
            tmp.Phone = "0830 023 6901";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greenland";
            tmp.Email = "erat@Maurisnulla.net";
            tmp.Name = "Cecilia K. Mcbride";
            tmp.Phone = "0845 46 48";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "South Africa";
            tmp.Email = "elementum@vel.edu";
            tmp.Name = "Sybil Q. Mullins";
            tmp.Phone = "(01053) 36535";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Nepal";
            tmp.Email = "Donec.egestas@ornareelit.net";
            tmp.Name = "Brandon I. Frost";
            tmp.Phone = "055 5032 8834";
            Add(tmp);

            tmp = new DemoUser();
            // The country contains parentheses. Code that uses the value in a pattern or format
            // string has to escape these characters.
            tmp.Country = "Cocos (Keeling) Islands";
            tmp.Email = "nunc.In.at@elitpellentesque.com";
            tmp.Name = "Gray Z. Whitney";
            tmp.Phone = "07157 606737";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Virgin Islands, British";
            tmp.Email = "non@uteratSed.com";
            tmp.Name = "Lionel U. Johns";
            tmp.Phone = "(0116) 526 6372";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Mauritius";
            tmp.Email = "vel.arcu@Maecenasornare.org";
            tmp.Name = "Hyatt L. Short";
            tmp.Phone = "(01557) 28432";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Somalia";
            tmp.Email = "dis@ridiculusmus.ca";
            tmp.Name = "Ryan Q. Best";
            tmp.Phone = "076 7080 6845";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Falkland Islands";
            tmp.Email = "a.nunc.In@sedpedenec.edu";
            tmp.Name = "Felicia S. Cox";
            tmp.Phone = "(01471) 53638";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Wallis and Futuna";
            tmp.Email = "ac.turpis@Donec.net";
            tmp.Name = "Susan B. Collier";
            tmp.Phone = "055 2766 9783";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Namibia";
            tmp.Email = "venenatis@suscipit.com";
            tmp.Name = "Cheryl M. Mason";
            tmp.Phone = "0845 46 47";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Albania";
            tmp.Email = "Ut.tincidunt.orci@venenatis.org";
            tmp.Name = "Steel C. Cruz";
            tmp.Phone = "076 1318 9255";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Colombia";
            tmp.Email = "ornare@IntegerurnaVivamus.edu";
            tmp.Name = "Melissa L. Long";
            tmp.Phone = "(016977) 4005";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Nicaragua";
            tmp.Email = "Fusce.diam@utmolestie.co.uk";
            tmp.Name = "Allistair Q. Charles";
            tmp.Phone = "(01685) 135606";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Belarus";
            tmp.Email = "amet@eunullaat.edu";
            tmp.Name = "Hashim R. Vazquez";
            tmp.Phone = "(01647) 31784";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lebanon";
            tmp.Email = "urna@diam.edu";
            tmp.Name = "Hop P. Baxter";
            tmp.Phone = "055 7738 3114";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Maldives";
            tmp.Email = "quam.elementum.at@erat.ca";
            tmp.Name = "Keely E. Bray";
            tmp.Phone = "0800 307 8434";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Benin";
            tmp.Email = "parturient.montes.nascetur@sapiengravida.com";
            tmp.Name = "Carlos H. Patton";
            tmp.Phone = "(016977) 9279";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Central African Republic";
            tmp.Email = "Cras.dictum@antebibendumullamcorper.edu";
            tmp.Name = "Rylee J. Macdonald";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Botswana";
            tmp.Email = "nonummy@penatibusetmagnis.org";
            tmp.Name = "Chandler X. Cortez";
            tmp.Phone = "(018419) 29658";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Palau";
            tmp.Email = "aliquet.sem@acurnaUt.co.uk";
            tmp.Name = "Germane M. Baker";
            tmp.Phone = "0892 054 2050";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Heard Island and Mcdonald Islands";
            tmp.Email = "amet.ultricies.sem@purussapiengravida.edu";
            tmp.Name = "Jemima J. Sweet";
            tmp.Phone = "(0141) 033 6203";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Reunion";
            tmp.Email = "sit.amet.diam@elitpretium.com";
            tmp.Name = "Kasper K. Dominguez";
            tmp.Phone = "0500 563756";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Macedonia";
            tmp.Email = "Curabitur@senectuset.co.uk";
            tmp.Name = "Lavinia E. Faulkner";
            tmp.Phone = "07624 300481";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Croatia";
            tmp.Email = "porttitor@metusInnec.net";
            tmp.Name = "Shafira X. Mullen";
            tmp.Phone = "056 6692 3499";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Iceland";
            tmp.Email = "orci.quis.lectus@Aliquamvulputate.org";
            tmp.Name = "Rina D. Roach";
            tmp.Phone = "(0116) 838 0063";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greenland";
            tmp.Email = "dolor@nonenimcommodo.edu";
            tmp.Name = "Karen E. Duke";
            tmp.Phone = "(01719) 995476";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Equatorial Guinea";
            tmp.Email = "Vestibulum.ante@mi.net";
            tmp.Name = "Kylynn G. Avery";
            tmp.Phone = "07435 980507";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Samoa";
            tmp.Email = "at@ornare.org";
            tmp.Name = "Logan K. Cortez";
            tmp.Phone = "055 2469 1305";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Nauru";
            tmp.Email = "Proin.non.massa@non.edu";
            tmp.Name = "September K. Mcclure";
            tmp.Phone = "0883 173 4149";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Jersey";
            tmp.Email = "interdum.Curabitur.dictum@Integervitae.org";
            tmp.Name = "Nasim O. Farmer";
            tmp.Phone = "056 3255 7666";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Seychelles";
            tmp.Email = "ac@Nunc.edu";
            tmp.Name = "Jael W. Hughes";
            tmp.Phone = "(0181) 111 6634";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "San Marino";
            tmp.Email = "porta.elit@hymenaeosMaurisut.org";
            tmp.Name = "Lane L. Simon";
            tmp.Phone = "07008 215912";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Reunion";
            tmp.Email = "id.libero@velitCraslorem.net";
            tmp.Name = "Shellie E. Palmer";
            tmp.Phone = "0500 792342";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Antigua and Barbuda";
            tmp.Email = "eros@ac.com";
            tmp.Name = "Rosalyn T. Stark";
            tmp.Phone = "(0110) 151 9160";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Armenia";
            tmp.Email = "feugiat@ultrices.co.uk";
            tmp.Name = "Urielle M. Odom";
            tmp.Phone = "0800 220 2252";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Gambia";
            tmp.Email = "tincidunt@eratnonummyultricies.com";
            tmp.Name = "Linus F. Travis";
            tmp.Phone = "0845 46 42";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Serbia";
            tmp.Email = "semper@eu.co.uk";
            tmp.Name = "Kaseem C. Jacobson";
            tmp.Phone = "070 2526 3469";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Luxembourg";
            tmp.Email = "est.mauris@imperdietullamcorperDuis.org";
            tmp.Name = "Germane V. Adkins";
            tmp.Phone = "0800 202 6820";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Canada";
            tmp.Email = "vel.quam.dignissim@Etiamlaoreet.co.uk";
            tmp.Name = "Darryl A. Steele";
            tmp.Phone = "(01576) 844812";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Korea, North";
            tmp.Email = "tortor@Donec.com";
            tmp.Name = "Cleo T. Blevins";
            tmp.Phone = "(021) 1491 7358";
            Add(tmp);

            tmp = new DemoUser();
            // Here the comma sits inside the name itself. Any comma-separated export has to quote
            // the field to keep its column count.
            tmp.Country = "Palestine, State of";
            tmp.Email = "at.iaculis@Maecenasliberoest.co.uk";
            tmp.Name = "Lara I. Baird";
            tmp.Phone = "0899 142 3216";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Laos";
            tmp.Email = "vel.turpis@disparturient.co.uk";
            tmp.Name = "Dillon A. Montoya";
            tmp.Phone = "055 2206 7557";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Rwanda";
            tmp.Email = "pellentesque@mattisornarelectus.com";
            tmp.Name = "Abdul F. Potts";
            tmp.Phone = "0800 159 9417";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Tokelau";
            tmp.Email = "eget@aliquetlobortis.edu";
            tmp.Name = "India J. Ferrell";
            tmp.Phone = "056 9492 1950";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Guadeloupe";
            tmp.Email = "diam.dictum@Fuscemilorem.net";
            tmp.Name = "Grady P. Nixon";
            tmp.Phone = "055 6164 9323";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "CuraÃ§ao";
            tmp.Email = "lectus@et.org";
            tmp.Name = "Veda E. Ward";
            tmp.Phone = "0800 792446";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Niger";
            tmp.Email = "Cras.dictum@sed.com";
            tmp.Name = "Maya Z. Livingston";
            tmp.Phone = "07624 712046";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Kitts and Nevis";
            tmp.Email = "diam.at.pretium@Phasellusliberomauris.net";
            tmp.Name = "Gemma H. Dickson";
            tmp.Phone = "(0131) 358 0320";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Armenia";
            tmp.Email = "ultricies.ligula@convallis.co.uk";
            tmp.Name = "Rachel R. Fowler";
            tmp.Phone = "0959 531 0837";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Azerbaijan";
            tmp.Email = "Nulla@Fusce.ca";
            tmp.Name = "Peter I. Delaney";
            tmp.Phone = "(01400) 71594";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Niger";
            tmp.Email = "diam.nunc.ullamcorper@massa.co.uk";
            tmp.Name = "Kenneth J. Greene";
            tmp.Phone = "(018753) 07581";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Angola";
            tmp.Email = "tempus@Maecenasiaculis.org";
            tmp.Name = "Kathleen K. Clarke";
            tmp.Phone = "0800 999740";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Slovakia";
            tmp.Email = "auctor.vitae.aliquet@sempererat.co.uk";
            tmp.Name = "Clarke D. Ferguson";
            tmp.Phone = "(01979) 78961";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greenland";
            tmp.Email = "tortor.nibh@ametultricies.ca";
            tmp.Name = "Colby D. Wooten";
            tmp.Phone = "0854 756 5711";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Fiji";
            tmp.Email = "adipiscing@convallisdolorQuisque.com";
            tmp.Name = "Jaden C. Brooks";
            tmp.Phone = "0884 039 1778";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Macedonia";
            tmp.Email = "Maecenas@Etiam.co.uk";
            tmp.Name = "Francis A. Robertson";
            tmp.Phone = "0845 46 46";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Maldives";
            tmp.Email = "dolor.Fusce@eu.com";
            tmp.Name = "Wilma O. Silva";
            tmp.Phone = "(016977) 3401";
            // This Add fills index 250, the middle of the list. Blocks sit seven lines apart and
            // the first Add is at index 0, so block k's Add stores index k.
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cayman Islands";
            tmp.Email = "purus@blanditat.net";
            tmp.Name = "Reagan C. Gates";
            tmp.Phone = "070 0447 9775";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Iran";
            tmp.Email = "adipiscing.elit.Curabitur@nonbibendumsed.net";
            tmp.Name = "Magee W. Herman";
            tmp.Phone = "(0118) 698 5967";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Singapore";
            tmp.Email = "dolor.Quisque.tincidunt@ullamcorpereueuismod.net";
            tmp.Name = "Meredith C. Sanders";
            tmp.Phone = "0845 46 49";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "United Arab Emirates";
            tmp.Email = "nec.euismod.in@sagittisaugue.ca";
            tmp.Name = "Connor A. Dawson";
            tmp.Phone = "070 5706 9691";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Czech Republic";
            tmp.Email = "nisl.Quisque.fringilla@rutrumurna.com";
            tmp.Name = "Fredericka S. Winters";
            tmp.Phone = "0800 310 7707";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Botswana";
            tmp.Email = "consectetuer.adipiscing@amet.net";
            tmp.Name = "Orson V. Foreman";
            tmp.Phone = "055 9752 3100";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Palau";
            tmp.Email = "ornare.In.faucibus@dolordolortempus.ca";
            tmp.Name = "Kaitlin L. Pruitt";
            tmp.Phone = "0500 401075";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Nepal";
            tmp.Email = "urna.Nullam.lobortis@gravidaPraesenteu.org";
            tmp.Name = "Avram Y. Bernard";
            tmp.Phone = "055 3010 1154";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Zimbabwe";
            tmp.Email = "mattis@eutellus.net";
            tmp.Name = "May S. Harmon";
            tmp.Phone = "(01154) 846039";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Mongolia";
            tmp.Email = "iaculis.aliquet.diam@tincidunt.org";
            tmp.Name = "Shaine F. Sellers";
            tmp.Phone = "0352 529 2144";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cyprus";
            tmp.Email = "feugiat@molestie.co.uk";
            tmp.Name = "Shelley F. Haney";
            tmp.Phone = "(0112) 850 9515";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Italy";
            tmp.Email = "eros.non@acurna.ca";
            tmp.Name = "Vivian R. Reynolds";
            tmp.Phone = "055 0417 4795";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "New Caledonia";
            tmp.Email = "dignissim@semperpretiumneque.ca";
            tmp.Name = "Quinlan J. Palmer";
            tmp.Phone = "0800 581402";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Pierre and Miquelon";
            tmp.Email = "adipiscing.ligula.Aenean@porttitor.org";
            tmp.Name = "Hector J. Witt";
            tmp.Phone = "(0119) 473 4828";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Finland";
            tmp.Email = "id.libero.Donec@mollisDuis.ca";
            tmp.Name = "Nathaniel E. Ashley";
            tmp.Phone = "07624 579572";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Italy";
            tmp.Email = "Donec.fringilla@eratEtiam.net";
            tmp.Name = "Meghan B. Shelton";
            tmp.Phone = "(024) 0218 7466";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Georgia";
            tmp.Email = "magnis.dis@aliquetlibero.co.uk";
            tmp.Name = "Ezra Z. Rosales";
            tmp.Phone = "(01434) 96510";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Paraguay";
            tmp.Email = "dapibus.ligula.Aliquam@Nullamsuscipitest.edu";
            tmp.Name = "Zorita O. Kelly";
            tmp.Phone = "0354 350 4621";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Sweden";
            tmp.Email = "metus.In.lorem@dolorsit.ca";
            tmp.Name = "Patience B. Mcfadden";
            tmp.Phone = "(01060) 314549";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Afghanistan";
            tmp.Email = "penatibus.et.magnis@est.com";
            tmp.Name = "Solomon S. Parks";
            tmp.Phone = "(01270) 433263";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Turkey";
            tmp.Email = "ac@volutpat.net";
            tmp.Name = "Emma Y. Alford";
            tmp.Phone = "0970 429 2742";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Myanmar";
            tmp.Email = "arcu@velitSedmalesuada.com";
            tmp.Name = "Berk B. Hayes";
            tmp.Phone = "0800 917905";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Comoros";
            tmp.Email = "Cum@facilisis.edu";
            tmp.Name = "Jack I. Stafford";
            tmp.Phone = "(01655) 29206";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lesotho";
            tmp.Email = "purus.accumsan@turpis.co.uk";
            tmp.Name = "Abdul S. Whitley";
            tmp.Phone = "076 3233 9913";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Grenada";
            tmp.Email = "vitae@sodalesatvelit.com";
            tmp.Name = "Athena T. Montgomery";
            tmp.Phone = "055 0745 8656";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Albania";
            tmp.Email = "Curabitur.consequat.lectus@anteipsum.net";
            tmp.Name = "Jonah L. Lester";
            tmp.Phone = "0500 943855";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Tuvalu";
            tmp.Email = "placerat@convallis.co.uk";
            tmp.Name = "Burke R. Silva";
            tmp.Phone = "(01249) 52322";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cyprus";
            tmp.Email = "ut.cursus@sit.ca";
            tmp.Name = "Jolie I. West";
            tmp.Phone = "056 2885 5512";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Christmas Island";
            tmp.Email = "condimentum@congue.com";
            tmp.Name = "Martha K. Vasquez";
            tmp.Phone = "0800 581695";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Gabon";
            tmp.Email = "erat.eget@Donec.net";
            tmp.Name = "Uma X. Mccullough";
            tmp.Phone = "07624 635314";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Timor-Leste";
            tmp.Email = "egestas.Fusce.aliquet@odio.edu";
            tmp.Name = "Emma V. Lee";
            tmp.Phone = "0500 904362";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Finland";
            tmp.Email = "pede.malesuada.vel@Phasellus.ca";
            tmp.Name = "Lunea K. Jordan";
            tmp.Phone = "(026) 7610 8456";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Colombia";
            tmp.Email = "Pellentesque.ut@dictum.edu";
            tmp.Name = "Noah N. Howe";
            tmp.Phone = "0847 003 4805";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Azerbaijan";
            tmp.Email = "egestas@a.edu";
            tmp.Name = "Leandra U. Villarreal";
            tmp.Phone = "076 9362 0596";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Morocco";
            tmp.Email = "et@aliquamadipiscing.ca";
            tmp.Name = "Kelsey A. Alford";
            tmp.Phone = "(016977) 0743";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cambodia";
            tmp.Email = "Integer.id.magna@lobortisultricesVivamus.net";
            tmp.Name = "Ulla D. Hart";
            tmp.Phone = "0500 776137";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cook Islands";
            tmp.Email = "sagittis.lobortis.mauris@tempusloremfringilla.net";
            tmp.Name = "Xaviera R. Lucas";
            tmp.Phone = "0977 858 4536";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Dominica";
            tmp.Email = "vitae.diam@Aeneanegetmetus.ca";
            tmp.Name = "Carlos Z. Maddox";
            tmp.Phone = "0944 850 8793";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greece";
            tmp.Email = "tincidunt@diamPellentesquehabitant.net";
            tmp.Name = "Sade X. Heath";
            tmp.Phone = "07624 030058";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Wallis and Futuna";
            tmp.Email = "ultrices.Vivamus@Donecvitae.ca";
            tmp.Name = "Kelsie D. Bolton";
            tmp.Phone = "055 8654 0774";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greece";
            tmp.Email = "consectetuer.ipsum.nunc@Crasloremlorem.edu";
            tmp.Name = "Sloane E. Shepard";
            tmp.Phone = "0845 46 49";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Tuvalu";
            tmp.Email = "orci.consectetuer@adipiscing.edu";
            tmp.Name = "Pascale V. White";
            tmp.Phone = "(016977) 1136";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Liberia";
            tmp.Email = "purus.Duis@et.com";
            tmp.Name = "Calvin Y. Grimes";
            tmp.Phone = "0952 040 3483";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Latvia";
            tmp.Email = "dictum.Phasellus@quis.net";
            tmp.Name = "Kim J. Ruiz";
            tmp.Phone = "0800 308185";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Turkmenistan";
            tmp.Email = "orci.Ut@Inornaresagittis.co.uk";
            tmp.Name = "Savannah R. Prince";
            tmp.Phone = "(01534) 35959";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Mongolia";
            tmp.Email = "mi.eleifend@utlacus.net";
            tmp.Name = "Danielle T. Hardy";
            tmp.Phone = "0500 834207";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Isle of Man";
            tmp.Email = "molestie.arcu.Sed@lectus.ca";
            tmp.Name = "Hashim W. Oneil";
            tmp.Phone = "(0151) 901 7673";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Finland";
            tmp.Email = "amet.dapibus@nibhsitamet.ca";
            tmp.Name = "Chester N. Hines";
            tmp.Phone = "(016977) 5114";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Guernsey";
            tmp.Email = "Nullam.suscipit.est@eratEtiam.com";
            tmp.Name = "Gisela M. Christensen";
            tmp.Phone = "(0114) 625 9377";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Uganda";
            tmp.Email = "odio.a.purus@elitpharetraut.co.uk";
            tmp.Name = "Peter V. Patterson";
            tmp.Phone = "(01700) 09428";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Peru";
            tmp.Email = "urna@auctorodioa.ca";
            tmp.Name = "Kennan U. Ford";
            tmp.Phone = "0926 768 3327";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Croatia";
            tmp.Email = "dignissim.pharetra@purus.org";
            tmp.Name = "Emma P. Whitney";
            tmp.Phone = "07187 414227";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "China";
            tmp.Email = "ipsum.non@arcuCurabitur.com";
            tmp.Name = "Adele X. Barnett";
            tmp.Phone = "0845 46 43";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Northern Mariana Islands";
            tmp.Email = "porta.elit@Sed.edu";
            tmp.Name = "Beatrice X. Nielsen";
            tmp.Phone = "0800 010237";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Switzerland";
            tmp.Email = "placerat.orci.lacus@etultricesposuere.org";
            tmp.Name = "Driscoll Z. Roberson";
            tmp.Phone = "(025) 8136 4603";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Martinique";
            tmp.Email = "consectetuer.adipiscing.elit@ac.com";
            tmp.Name = "Shelby A. Mcintosh";
            tmp.Phone = "(0141) 192 9930";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Poland";
            tmp.Email = "neque.sed.sem@nibh.org";
            tmp.Name = "Deborah E. Hart";
            tmp.Phone = "055 4408 2162";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Eritrea";
            tmp.Email = "est@dolorDonecfringilla.org";
            tmp.Name = "Cameran C. Hodge";
            tmp.Phone = "(016977) 1100";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Mauritania";
            tmp.Email = "tincidunt@Fusce.co.uk";
            tmp.Name = "Zelda I. Middleton";
            tmp.Phone = "07624 190313";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Philippines";
            tmp.Email = "lacus.Ut.nec@Loremipsum.com";
            tmp.Name = "Caryn E. Gallegos";
            tmp.Phone = "(016977) 7090";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greece";
            tmp.Email = "et.rutrum@dictumsapien.net";
            tmp.Name = "Judith S. Howell";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Peru";
            tmp.Email = "ac.metus@Maecenasornare.org";
            tmp.Name = "Suki M. Mathis";
            tmp.Phone = "(016977) 6433";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Djibouti";
            tmp.Email = "sed.sem@maurissapiencursus.net";
            tmp.Name = "Mikayla L. Hurley";
            tmp.Phone = "(027) 9679 2078";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Jamaica";
            tmp.Email = "non@ipsumcursusvestibulum.edu";
            tmp.Name = "Harding H. Schwartz";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Solomon Islands";
            tmp.Email = "enim@mattisornare.net";
            tmp.Name = "Maxwell Y. Briggs";
            tmp.Phone = "(013569) 69351";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Fiji";
            tmp.Email = "egestas@egetipsum.co.uk";
            tmp.Name = "Hannah T. Mcclain";
            tmp.Phone = "0922 655 5359";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Tajikistan";
            tmp.Email = "tellus.imperdiet@lacusNullatincidunt.org";
            tmp.Name = "Austin J. Moses";
            tmp.Phone = "055 4805 5313";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Australia";
            tmp.Email = "ut.aliquam@Suspendissesagittis.co.uk";
            tmp.Name = "Cara U. Contreras";
            tmp.Phone = "07624 970551";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Singapore";
            tmp.Email = "ante.ipsum.primis@lacusvariuset.ca";
            tmp.Name = "Colton V. Wooten";
            tmp.Phone = "0907 098 0909";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Guernsey";
            tmp.Email = "ut.lacus@ametanteVivamus.org";
            tmp.Name = "Garrett E. Shields";
            tmp.Phone = "(021) 2195 2526";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cameroon";
            tmp.Email = "interdum.Nunc@Aliquamtinciduntnunc.com";
            tmp.Name = "Yoshio M. Franco";
            tmp.Phone = "0800 027143";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Montserrat";
            tmp.Email = "ridiculus.mus@semperpretium.org";
            tmp.Name = "Kimberley W. Clarke";
            tmp.Phone = "(01097) 331229";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Guinea-Bissau";
            tmp.Email = "nibh.Aliquam.ornare@Vivamusmolestie.ca";
            tmp.Name = "Shad H. Gutierrez";
            tmp.Phone = "076 0579 3659";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Somalia";
            tmp.Email = "orci.consectetuer@nonegestasa.ca";
            tmp.Name = "Xanthus U. Reid";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "India";
            tmp.Email = "sem.egestas@elitpellentesque.co.uk";
            tmp.Name = "Adria R. Marsh";
            tmp.Phone = "0500 372149";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Gabon";
            tmp.Email = "scelerisque.lorem@sedpedeCum.ca";
            tmp.Name = "Amy P. Williams";
            tmp.Phone = "07624 358060";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Bhutan";
            tmp.Email = "est.Nunc@Duisvolutpat.net";
            tmp.Name = "Christen D. Ryan";
            tmp.Phone = "(01929) 349094";
            Add(tmp);

            tmp = new DemoUser();
            // The country string is long and nothing limits field length. Any fixed-size column or
            // display width that receives it must allow for it.
            tmp.Country = "Saint Helena, Ascension and Tristan da Cunha";
            tmp.Email = "egestas.a.scelerisque@Ut.org";
            tmp.Name = "Nichole T. Castaneda";
            tmp.Phone = "0800 582694";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Mexico";
            tmp.Email = "Vestibulum.ante.ipsum@fermentumrisusat.com";
            tmp.Name = "Germane A. Mcknight";
            tmp.Phone = "0970 294 9491";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "New Zealand";
            tmp.Email = "vestibulum@viverra.ca";
            tmp.Name = "Oliver A. Lindsey";
            tmp.Phone = "(012048) 16082";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Nigeria";
            tmp.Email = "orci.luctus@Integervitaenibh.ca";
            tmp.Name = "Lance A. Blankenship";
            tmp.Phone = "07510 322188";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Sao Tome and Principe";
            tmp.Email = "tortor@nuncIn.ca";
            tmp.Name = "Charde F. Mcdaniel";
            tmp.Phone = "070 8022 8500";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Swaziland";
            tmp.Email = "Donec.porttitor.tellus@luctus.co.uk";
            tmp.Name = "Tamekah X. Murphy";
            tmp.Phone = "(0191) 745 2950";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Finland";
            tmp.Email = "nisl@arcuVestibulum.co.uk";
            tmp.Name = "Rana D. Burke";
            tmp.Phone = "0800 722 1954";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Nigeria";
            tmp.Email = "ultrices@fringilla.com";
            tmp.Name = "Cherokee L. Allison";
            tmp.Phone = "(013589) 66637";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Lucia";
            tmp.Email = "Etiam.gravida.molestie@erosnectellus.org";
            tmp.Name = "Anne G. Clayton";
            tmp.Phone = "070 3236 1899";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Uruguay";
            tmp.Email = "cursus@nullaIn.co.uk";
            tmp.Name = "Lynn T. Horn";
            tmp.Phone = "07871 531253";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cayman Islands";
            tmp.Email = "neque.pellentesque@duilectus.org";
            tmp.Name = "Mary L. Lowery";
            tmp.Phone = "(0191) 314 9073";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Paraguay";
            tmp.Email = "adipiscing.elit.Curabitur@pede.co.uk";
            tmp.Name = "Solomon L. Castro";
            tmp.Phone = "(020) 2722 9629";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Jordan";
            tmp.Email = "magna.Sed.eu@acrisus.net";
            tmp.Name = "Walker G. Barton";
            tmp.Phone = "(01353) 413964";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Korea, North";
            tmp.Email = "et.magnis.dis@justo.com";
            tmp.Name = "Diana W. Bates";
            tmp.Phone = "0800 354 1888";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Ethiopia";
            tmp.Email = "magnis@uterat.ca";
            tmp.Name = "Maryam T. Bell";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Belarus";
            tmp.Email = "sit.amet.luctus@infaucibusorci.net";
            tmp.Name = "Emerson N. Palmer";
            tmp.Phone = "076 7275 3333";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Burundi";
            tmp.Email = "dui@diamluctuslobortis.org";
            tmp.Name = "Shay M. Osborn";
            tmp.Phone = "(0191) 691 6524";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Austria";
            tmp.Email = "vitae@velitAliquam.co.uk";
            tmp.Name = "Ginger N. Bates";
            tmp.Phone = "0321 052 4308";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Laos";
            tmp.Email = "vel.quam.dignissim@faucibusMorbi.ca";
            tmp.Name = "Cassidy O. Wagner";
            tmp.Phone = "076 5950 2931";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lithuania";
            tmp.Email = "amet.luctus.vulputate@Aliquamvulputate.ca";
            tmp.Name = "Zenaida J. Velasquez";
            tmp.Phone = "0500 362906";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Djibouti";
            tmp.Email = "odio.Aliquam@odio.co.uk";
            tmp.Name = "Tana H. Cummings";
            tmp.Phone = "(0111) 361 4931";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Taiwan";
            tmp.Email = "Sed@accumsansed.edu";
            tmp.Name = "Mufutau V. Chase";
            tmp.Phone = "0967 793 1585";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Portugal";
            tmp.Email = "id@semper.co.uk";
            tmp.Name = "Shad C. Houston";
            tmp.Phone = "0800 666 9999";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saudi Arabia";
            tmp.Email = "Phasellus.dolor@duiCraspellentesque.edu";
            tmp.Name = "Kelly W. Gross";
            tmp.Phone = "0330 513 1011";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Uzbekistan";
            tmp.Email = "sollicitudin@Pellentesquehabitant.edu";
            tmp.Name = "Martena I. Soto";
            tmp.Phone = "(022) 9882 4685";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Georgia";
            tmp.Email = "Aliquam.fringilla.cursus@risusat.com";
            tmp.Name = "Iris V. Dorsey";
            tmp.Phone = "(015272) 58769";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Hong Kong";
            tmp.Email = "scelerisque.lorem@Suspendisse.co.uk";
            tmp.Name = "Zelda L. Knox";
            tmp.Phone = "0800 477966";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Liechtenstein";
            tmp.Email = "quam@duiSuspendisse.co.uk";
            tmp.Name = "Benjamin G. Sharpe";
            tmp.Phone = "(01061) 14097";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint BarthÃ©lemy";
            tmp.Email = "eget@lacus.co.uk";
            tmp.Name = "Shelley Q. Powell";
            tmp.Phone = "070 4137 1984";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Togo";
            tmp.Email = "sem.elit.pharetra@vulputate.ca";
            tmp.Name = "Walter Z. Huber";
            tmp.Phone = "0500 816401";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Barbados";
            tmp.Email = "arcu.Vestibulum@Nulla.net";
            tmp.Name = "Burton X. Hernandez";
            tmp.Phone = "070 3823 6207";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Botswana";
            tmp.Email = "Quisque.imperdiet@consequatenimdiam.org";
            tmp.Name = "Gannon Y. Goodwin";
            tmp.Phone = "(01345) 843630";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Palau";
            tmp.Email = "dolor@enimSednulla.net";
            tmp.Name = "Juliet U. Neal";
            tmp.Phone = "070 5201 7043";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Ethiopia";
            tmp.Email = "Phasellus.fermentum.convallis@sagittis.net";
            tmp.Name = "Nell H. Finley";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Iraq";
            tmp.Email = "vestibulum.nec@dolordapibus.ca";
            tmp.Name = "Whilemina B. Thompson";
            tmp.Phone = "070 6935 4774";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Andorra";
            tmp.Email = "sit.amet.orci@lobortisnisinibh.ca";
            tmp.Name = "Eagan I. Strickland";
            tmp.Phone = "(01000) 130515";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Japan";
            tmp.Email = "erat.eget@et.net";
            tmp.Name = "Marcia I. Jones";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Yemen";
            tmp.Email = "est.ac.facilisis@dolorelit.org";
            tmp.Name = "Kaye L. Cooper";
            tmp.Phone = "056 4183 1016";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lithuania";
            tmp.Email = "egestas@montesnascetur.org";
            tmp.Name = "Mary D. Schultz";
            tmp.Phone = "0800 171409";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Sao Tome and Principe";
            tmp.Email = "nibh@orciadipiscingnon.co.uk";
            tmp.Name = "Keith I. Church";
            tmp.Phone = "0356 766 8301";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Senegal";
            tmp.Email = "ut.nisi@blanditNam.com";
            tmp.Name = "Thomas K. Blake";
            tmp.Phone = "(022) 8957 6838";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Peru";
            tmp.Email = "Sed.neque.Sed@molestie.co.uk";
            tmp.Name = "Knox I. Stephenson";
            tmp.Phone = "055 9360 0380";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Armenia";
            tmp.Email = "sodales.Mauris.blandit@magnis.co.uk";
            tmp.Name = "Zena W. Carney";
            tmp.Phone = "076 9827 3270";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Iraq";
            tmp.Email = "sociis@atauctorullamcorper.net";
            tmp.Name = "Regan R. Neal";
            tmp.Phone = "(0118) 477 6452";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Benin";
            tmp.Email = "nunc.Quisque@eu.net";
            tmp.Name = "Virginia X. Banks";
            tmp.Phone = "0809 361 3421";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Laos";
            tmp.Email = "Aenean.gravida@a.org";
            tmp.Name = "Damon P. Barrett";
            tmp.Phone = "0800 734 1582";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Azerbaijan";
            tmp.Email = "arcu@senectus.edu";
            tmp.Name = "Melinda Q. Green";
            tmp.Phone = "(01420) 28134";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "United Arab Emirates";
            tmp.Email = "pede.et.risus@enimcommodohendrerit.com";
            tmp.Name = "Raven N. Reyes";
            tmp.Phone = "07176 774342";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Russian Federation";
            tmp.Email = "at.arcu.Vestibulum@volutpat.org";
            tmp.Name = "Eaton T. Luna";
            tmp.Phone = "070 9783 5450";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Belarus";
            tmp.Email = "Lorem.ipsum.dolor@velturpisAliquam.com";
            tmp.Name = "Sylvia C. Schroeder";
            tmp.Phone = "(013305) 71260";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Solomon Islands";
            tmp.Email = "Quisque.libero@necurnasuscipit.co.uk";
            tmp.Name = "Fulton S. Pearson";
            tmp.Phone = "076 6046 5288";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "French Guiana";
            tmp.Email = "et.nunc.Quisque@eueratsemper.com";
            tmp.Name = "Bethany B. Porter";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Yemen";
            tmp.Email = "ornare@Nullam.com";
            tmp.Name = "Macey O. Whitley";
            tmp.Phone = "055 7312 5536";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lebanon";
            tmp.Email = "dolor.Quisque.tincidunt@tinciduntpedeac.co.uk";
            tmp.Name = "Imelda Y. Clemons";
            tmp.Phone = "07624 206661";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Puerto Rico";
            tmp.Email = "justo.eu@Crasvulputatevelit.com";
            tmp.Name = "McKenzie W. Bird";
            tmp.Phone = "0829 288 3049";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lithuania";
            tmp.Email = "iaculis.aliquet.diam@Vivamusnonlorem.org";
            tmp.Name = "Ivory U. Mays";
            tmp.Phone = "0884 349 9725";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Tunisia";
            tmp.Email = "et@dictumeu.org";
            tmp.Name = "Jelani B. Gray";
            tmp.Phone = "0984 505 5175";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Azerbaijan";
            tmp.Email = "non.nisi.Aenean@vitaealiquetnec.org";
            tmp.Name = "Stella J. Benjamin";
            tmp.Phone = "0806 432 0286";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Iraq";
            tmp.Email = "purus@atvelit.co.uk";
            tmp.Name = "Destiny J. Tyler";
            tmp.Phone = "07624 256145";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Wallis and Futuna";
            tmp.Email = "Nulla@Nullamvelit.org";
            tmp.Name = "Halla V. Estes";
            tmp.Phone = "(0181) 293 1840";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Sint Maarten";
            tmp.Email = "sodales.Mauris@euismod.org";
            tmp.Name = "Regina M. Campos";
            tmp.Phone = "07789 244659";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Somalia";
            tmp.Email = "justo@sapienNunc.org";
            tmp.Name = "Rudyard F. Mathews";
            tmp.Phone = "0800 998 0201";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Barbados";
            tmp.Email = "porta@natoquepenatibus.ca";
            tmp.Name = "Constance A. Booker";
            tmp.Phone = "(0111) 659 0692";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Palestine, State of";
            tmp.Email = "inceptos.hymenaeos.Mauris@cursuseteros.com";
            tmp.Name = "Quinn N. Hayes";
            tmp.Phone = "(01398) 359530";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Burkina Faso";
            tmp.Email = "laoreet.posuere.enim@convallis.net";
            tmp.Name = "Solomon K. Abbott";
            tmp.Phone = "056 0084 0410";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Uzbekistan";
            tmp.Email = "Etiam@consectetuerrhoncus.co.uk";
            tmp.Name = "Iola A. Key";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Pakistan";
            tmp.Email = "cursus@Duisa.com";
            tmp.Name = "Mohammad Y. Coffey";
            tmp.Phone = "0836 587 7198";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Niue";
            tmp.Email = "Nam.ligula@faucibusorci.com";
            tmp.Name = "Yardley L. Cox";
            tmp.Phone = "0891 748 0383";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Grenada";
            tmp.Email = "orci.in@molestie.ca";
            tmp.Name = "Quin P. Hodge";
            tmp.Phone = "0845 46 43";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Austria";
            tmp.Email = "odio.Phasellus@ipsumSuspendisse.org";
            tmp.Name = "Sage L. Harris";
            tmp.Phone = "(018477) 30589";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Gabon";
            tmp.Email = "at@nec.edu";
            tmp.Name = "Lester L. Reynolds";
            tmp.Phone = "070 9910 0958";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Georgia";
            tmp.Email = "mauris.rhoncus@enimNuncut.ca";
            tmp.Name = "Odette D. Jenkins";
            tmp.Phone = "(0114) 481 8168";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Svalbard and Jan Mayen Islands";
            tmp.Email = "hendrerit.a@pretiumetrutrum.ca";
            tmp.Name = "Aristotle Y. Sanders";
            tmp.Phone = "0845 46 44";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Mozambique";
            tmp.Email = "non.dapibus.rutrum@turpis.co.uk";
            tmp.Name = "Susan G. Parsons";
            tmp.Phone = "(0161) 934 0350";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Tanzania";
            tmp.Email = "eget@NullamnislMaecenas.org";
            tmp.Name = "Elaine P. Daniel";
            tmp.Phone = "07160 854424";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Ã…land Islands";
            tmp.Email = "velit.justo.nec@famesac.com";
            tmp.Name = "Amber U. Paul";
            tmp.Phone = "055 0686 0326";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Korea, South";
            tmp.Email = "erat.Vivamus@molestieSed.net";
            tmp.Name = "Shellie L. Cotton";
            tmp.Phone = "07624 072653";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Uganda";
            tmp.Email = "id.enim@placerat.com";
            tmp.Name = "Carter E. Marshall";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Uganda";
            tmp.Email = "convallis.ligula.Donec@atlibero.com";
            tmp.Name = "Davis E. Melendez";
            tmp.Phone = "0964 219 7028";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Madagascar";
            tmp.Email = "purus@ullamcorper.ca";
            tmp.Name = "Aubrey R. Horn";
            tmp.Phone = "070 7433 5474";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Haiti";
            tmp.Email = "eget.nisi.dictum@Classaptenttaciti.org";
            tmp.Name = "Giselle Q. Scott";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Brazil";
            tmp.Email = "senectus@accumsaninterdum.net";
            tmp.Name = "Chiquita U. Adams";
            tmp.Phone = "07624 448073";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Tanzania";
            tmp.Email = "eu.odio.Phasellus@vitaeorci.ca";
            tmp.Name = "Remedios C. Chang";
            tmp.Phone = "(01437) 850785";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Colombia";
            tmp.Email = "et.magnis@rhoncusid.net";
            tmp.Name = "Lisandra A. King";
            tmp.Phone = "0800 644618";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Hungary";
            tmp.Email = "pede@lacuspedesagittis.co.uk";
            tmp.Name = "Kelsey S. Warren";
            tmp.Phone = "0500 735085";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greenland";
            tmp.Email = "libero.lacus@quisdiam.edu";
            tmp.Name = "Harper N. Powell";
            tmp.Phone = "(022) 3903 3782";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Svalbard and Jan Mayen Islands";
            tmp.Email = "enim.Etiam.gravida@nulla.ca";
            tmp.Name = "Dillon X. Mckee";
            tmp.Phone = "(0171) 687 6571";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Lebanon";
            tmp.Email = "nulla.Donec@Vivamus.co.uk";
            tmp.Name = "Tasha H. Lynch";
            tmp.Phone = "(016977) 6971";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Mayotte";
            tmp.Email = "amet.consectetuer.adipiscing@semmolestiesodales.edu";
            tmp.Name = "Ria B. Kidd";
            tmp.Phone = "07624 976667";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Namibia";
            tmp.Email = "nonummy.ac@cursus.co.uk";
            tmp.Name = "Bo Y. Gould";
            tmp.Phone = "070 3618 8589";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "United States Minor Outlying Islands";
            tmp.Email = "mollis@enimconsequat.edu";
            tmp.Name = "Mason I. Stevenson";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Pakistan";
            tmp.Email = "Morbi.neque.tellus@velitdui.com";
            tmp.Name = "Roanna V. Summers";
            tmp.Phone = "055 6524 8283";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Vincent and The Grenadines";
            tmp.Email = "lectus.quis.massa@sedleoCras.co.uk";
            tmp.Name = "Felix A. Trevino";
            tmp.Phone = "(0151) 911 8973";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Haiti";
            tmp.Email = "parturient@Aliquamultricesiaculis.com";
            tmp.Name = "Genevieve D. Nixon";
            tmp.Phone = "0800 355 0191";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "South Africa";
            tmp.Email = "ut@augueutlacus.co.uk";
            tmp.Name = "Willow M. Wagner";
            tmp.Phone = "(01761) 05899";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Northern Mariana Islands";
            tmp.Email = "eu.eros.Nam@Curabitur.com";
            tmp.Name = "Cyrus D. Hendricks";
            tmp.Phone = "07624 178166";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Timor-Leste";
            tmp.Email = "a.feugiat@necmollisvitae.net";
            tmp.Name = "Zena I. Rodriquez";
            tmp.Phone = "(011904) 03265";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Trinidad and Tobago";
            tmp.Email = "Aenean.gravida@aliquetPhasellus.org";
            tmp.Name = "Maxine J. Hoover";
            tmp.Phone = "0800 012602";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Indonesia";
            tmp.Email = "interdum@pedemalesuadavel.co.uk";
            tmp.Name = "Cadman P. Camacho";
            tmp.Phone = "(016977) 2290";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "CuraÃ§ao";
            tmp.Email = "elit@Nullatemporaugue.net";
            tmp.Name = "Geraldine I. Clark";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Jordan";
            tmp.Email = "hendrerit.consectetuer@metusAeneansed.net";
            tmp.Name = "Valentine C. Le";
            tmp.Phone = "07512 527623";
            Add(tmp);

            tmp = new DemoUser();
            // Parentheses appear in the country name again. Entries like this are what a country
            // filter or lookup has to match exactly, character for character.
            tmp.Country = "Holy See (Vatican City State)";
            tmp.Email = "luctus@Donecdignissim.co.uk";
            tmp.Name = "Brock V. Lamb";
            tmp.Phone = "0500 850806";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Malta";
            tmp.Email = "eget@maurisSuspendisse.com";
            tmp.Name = "Colleen G. Chapman";
            tmp.Phone = "0844 203 0296";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Mauritania";
            tmp.Email = "dapibus@consectetuermaurisid.edu";
            tmp.Name = "Kiara J. Newman";
            tmp.Phone = "(01431) 55550";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Albania";
            tmp.Email = "In.at@aliquet.edu";
            tmp.Name = "Serina S. Forbes";
            tmp.Phone = "07624 422586";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Burkina Faso";
            tmp.Email = "nonummy.ac.feugiat@liberoProin.org";
            tmp.Name = "Kaden Z. Doyle";
            tmp.Phone = "0843 232 6750";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Kitts and Nevis";
            tmp.Email = "Aenean.eget@nonhendrerit.ca";
            tmp.Name = "Georgia W. Alexander";
            tmp.Phone = "(016592) 25954";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Senegal";
            tmp.Email = "ut.dolor.dapibus@infelisNulla.org";
            tmp.Name = "Mary Y. Weiss";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Sweden";
            tmp.Email = "non.ante@etipsumcursus.org";
            tmp.Name = "Herman P. Sloan";
            tmp.Phone = "0905 961 4098";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Venezuela";
            tmp.Email = "elementum@ipsumnonarcu.net";
            tmp.Name = "Knox X. Lynch";
            tmp.Phone = "056 4024 8121";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Brunei";
            tmp.Email = "sollicitudin.a@ametultriciessem.ca";
            tmp.Name = "Zoe Z. Saunders";
            tmp.Phone = "070 6606 9386";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Oman";
            tmp.Email = "fames@metus.edu";
            tmp.Name = "Sara C. Johnson";
            tmp.Phone = "0500 812548";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "India";
            tmp.Email = "nascetur.ridiculus@Phaselluslibero.edu";
            tmp.Name = "Dale R. Matthews";
            tmp.Phone = "(0119) 080 9522";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Panama";
            tmp.Email = "ante.Maecenas@iaculis.com";
            tmp.Name = "Briar O. Stevens";
            tmp.Phone = "076 8679 2586";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Bosnia and Herzegovina";
            tmp.Email = "blandit.mattis.Cras@nullaante.co.uk";
            tmp.Name = "Gavin Z. Anderson";
            tmp.Phone = "0335 496 0933";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Holy See (Vatican City State)";
            tmp.Email = "varius.ultrices@acmattis.edu";
            tmp.Name = "Ora Q. Oconnor";
            tmp.Phone = "056 6464 6247";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Mauritania";
            tmp.Email = "ut.mi.Duis@atvelitPellentesque.co.uk";
            tmp.Name = "Sierra V. Castaneda";
            tmp.Phone = "0864 318 0289";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "France";
            tmp.Email = "placerat.Cras@hendrerit.co.uk";
            tmp.Name = "Tanner Y. Shepherd";
            tmp.Phone = "07624 796986";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Jordan";
            tmp.Email = "sapien@magna.com";
            tmp.Name = "Kasimir T. Murray";
            tmp.Phone = "0845 46 43";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Saint Martin";
            tmp.Email = "eu@nibh.co.uk";
            tmp.Name = "Jeremy M. Swanson";
            tmp.Phone = "07973 536299";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Paraguay";
            tmp.Email = "arcu.eu@sit.net";
            tmp.Name = "Raphael N. Cooper";
            tmp.Phone = "0500 903920";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cayman Islands";
            tmp.Email = "taciti.sociosqu.ad@actellus.ca";
            tmp.Name = "Hedy A. Pruitt";
            tmp.Phone = "07624 061401";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Viet Nam";
            tmp.Email = "consequat@penatibuset.co.uk";
            tmp.Name = "Eden T. Donaldson";
            tmp.Phone = "(018715) 27980";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Turks and Caicos Islands";
            tmp.Email = "orci@Sed.net";
            tmp.Name = "Keith M. Carpenter";
            tmp.Phone = "(027) 6173 5777";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Nauru";
            tmp.Email = "et.malesuada@miloremvehicula.co.uk";
            tmp.Name = "Heidi Q. Castaneda";
            tmp.Phone = "055 5795 4127";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Norfolk Island";
            tmp.Email = "lobortis.nisi.nibh@ipsumnunc.ca";
            tmp.Name = "Rhona J. Fry";
            tmp.Phone = "(0151) 104 6489";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Algeria";
            tmp.Email = "tortor.nibh.sit@Duissitamet.net";
            tmp.Name = "Bruce Y. Nolan";
            tmp.Phone = "(01806) 266491";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Azerbaijan";
            tmp.Email = "sodales.nisi@a.co.uk";
            tmp.Name = "Xenos D. Pate";
            tmp.Phone = "055 7476 3562";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Bangladesh";
            tmp.Email = "faucibus@Nullam.ca";
            tmp.Name = "Alexa P. Mcmahon";
            tmp.Phone = "07624 337727";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Sweden";
            tmp.Email = "non.justo@consequatauctornunc.com";
            tmp.Name = "Lisandra B. Hudson";
            tmp.Phone = "056 0364 5588";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Ecuador";
            tmp.Email = "Duis.sit.amet@semper.net";
            tmp.Name = "Mariam M. Dillard";
            tmp.Phone = "055 0920 4530";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Montenegro";
            tmp.Email = "at.egestas@Integer.com";
            tmp.Name = "Kyle O. Pratt";
            tmp.Phone = "055 0537 1003";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Wallis and Futuna";
            tmp.Email = "ut.pellentesque.eget@Praesentinterdumligula.co.uk";
            tmp.Name = "Felix M. Vasquez";
            tmp.Phone = "0339 491 3352";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Finland";
            tmp.Email = "ac@vehicula.com";
            tmp.Name = "Regina A. Glenn";
            tmp.Phone = "(0191) 050 0806";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Bahamas";
            tmp.Email = "Curae.Phasellus.ornare@parturientmontes.org";
            tmp.Name = "Griffin Z. Gomez";
            tmp.Phone = "(016977) 6816";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "India";
            tmp.Email = "velit.in@velnisl.co.uk";
            tmp.Name = "Baker I. Hill";
            tmp.Phone = "0845 46 41";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Northern Mariana Islands";
            tmp.Email = "tempor@Maecenasornareegestas.edu";
            tmp.Name = "Naomi A. Baldwin";
            tmp.Phone = "07659 228534";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Virgin Islands, British";
            tmp.Email = "Quisque.tincidunt.pede@egestashendrerit.co.uk";
            tmp.Name = "Shaine R. Reilly";
            tmp.Phone = "076 5888 8939";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Montserrat";
            tmp.Email = "magna@Vestibulumanteipsum.co.uk";
            tmp.Name = "Abbot J. Castillo";
            tmp.Phone = "0372 980 7174";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Nigeria";
            tmp.Email = "Cras.dictum.ultricies@risusvarius.net";
            tmp.Name = "Macaulay J. Woodard";
            tmp.Phone = "0331 695 3250";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Latvia";
            tmp.Email = "ante.Nunc.mauris@etultricesposuere.edu";
            tmp.Name = "Neil Q. Morrison";
            tmp.Phone = "0889 714 9519";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Chad";
            tmp.Email = "non@Aeneansed.com";
            tmp.Name = "Orlando K. Ramsey";
            tmp.Phone = "0817 887 9983";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Bulgaria";
            tmp.Email = "nisi@arcuMorbisit.ca";
            tmp.Name = "Octavia J. Summers";
            tmp.Phone = "(026) 6786 0295";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Niue";
            tmp.Email = "Etiam.imperdiet@eget.edu";
            tmp.Name = "Calista O. Michael";
            tmp.Phone = "07962 995309";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Turkmenistan";
            tmp.Email = "convallis.convallis.dolor@libero.ca";
            tmp.Name = "Portia I. Glover";
            tmp.Phone = "0800 728 0266";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cyprus";
            tmp.Email = "sagittis@ultrices.co.uk";
            tmp.Name = "Martina B. Castillo";
            tmp.Phone = "(0111) 874 5944";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Bhutan";
            tmp.Email = "quis.pede.Praesent@eget.edu";
            tmp.Name = "Keane P. Orr";
            tmp.Phone = "0824 317 6229";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Dominican Republic";
            tmp.Email = "sit.amet@euduiCum.com";
            tmp.Name = "Lilah P. Hess";
            tmp.Phone = "07624 224495";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Malaysia";
            tmp.Email = "sollicitudin@in.co.uk";
            tmp.Name = "Teegan E. Mitchell";
            tmp.Phone = "076 2173 2161";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Afghanistan";
            tmp.Email = "pellentesque@necurnaet.co.uk";
            tmp.Name = "Gloria C. Keith";
            tmp.Phone = "0800 015 6854";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Jamaica";
            tmp.Email = "quis@Nulla.edu";
            tmp.Name = "Quinn E. Alvarez";
            tmp.Phone = "056 4567 8319";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Croatia";
            tmp.Email = "vitae.odio@mauris.com";
            tmp.Name = "Georgia H. Shepard";
            tmp.Phone = "055 2913 0777";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Angola";
            tmp.Email = "taciti.sociosqu.ad@justo.edu";
            tmp.Name = "Jayme R. Stephens";
            tmp.Phone = "(0151) 169 9005";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Armenia";
            tmp.Email = "porttitor@luctusvulputatenisi.net";
            tmp.Name = "Ivory K. Oneal";
            tmp.Phone = "(028) 8414 7878";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Macedonia";
            tmp.Email = "Nunc.sollicitudin@lobortis.com";
            tmp.Name = "Zelenia E. Walls";
            tmp.Phone = "0500 879480";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Turks and Caicos Islands";
            tmp.Email = "sollicitudin@gravidaAliquamtincidunt.com";
            tmp.Name = "Nola T. Figueroa";
            tmp.Phone = "0500 268650";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Russian Federation";
            tmp.Email = "risus.quis@vitaenibhDonec.edu";
            tmp.Name = "Whitney S. Saunders";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "China";
            tmp.Email = "eget.ipsum@lobortisquispede.net";
            tmp.Name = "Griffith E. Delaney";
            tmp.Phone = "07782 995442";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Reunion";
            tmp.Email = "massa.lobortis@elit.edu";
            tmp.Name = "Declan T. Marsh";
            tmp.Phone = "0974 291 0521";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Sint Maarten";
            tmp.Email = "cursus.et@Proin.com";
            tmp.Name = "Shea T. Hooper";
            tmp.Phone = "0800 900 0784";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Germany";
            tmp.Email = "nunc@dolorNullasemper.net";
            tmp.Name = "Nigel U. Wolf";
            tmp.Phone = "076 6558 3677";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cocos (Keeling) Islands";
            tmp.Email = "amet.orci@urna.co.uk";
            tmp.Name = "Gray S. Thomas";
            tmp.Phone = "0382 451 3539";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Ghana";
            tmp.Email = "eget.ipsum.Donec@feugiatplacerat.co.uk";
            tmp.Name = "Eden I. Phillips";
            tmp.Phone = "0800 1111";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Russian Federation";
            tmp.Email = "adipiscing.elit.Curabitur@CuraeDonectincidunt.org";
            tmp.Name = "Theodore W. Lawson";
            tmp.Phone = "(01560) 485204";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Seychelles";
            tmp.Email = "at.pede@nequevenenatislacus.net";
            tmp.Name = "Flavia Z. Cummings";
            tmp.Phone = "0800 366 8390";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Cuba";
            tmp.Email = "nisl.sem@Nam.com";
            tmp.Name = "Zachery B. Merrill";
            tmp.Phone = "(016977) 2258";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Niue";
            tmp.Email = "dignissim.magna.a@enimnisl.com";
            tmp.Name = "Dillon I. Porter";
            tmp.Phone = "0318 798 9912";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Japan";
            tmp.Email = "euismod.est.arcu@sapienimperdietornare.com";
            tmp.Name = "Lacey V. Mcdowell";
            tmp.Phone = "(024) 4982 8621";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Greenland";
            tmp.Email = "tempor.bibendum.Donec@Maecenasiaculis.net";
            tmp.Name = "Chloe P. Yates";
            tmp.Phone = "0871 037 6443";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Sri Lanka";
            tmp.Email = "arcu@mifelisadipiscing.com";
            tmp.Name = "Christian O. Whitley";
            tmp.Phone = "0800 451579";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "South Africa";
            tmp.Email = "per@purusmaurisa.edu";
            tmp.Name = "Plato R. Mclaughlin";
            tmp.Phone = "0845 46 48";
            Add(tmp);

            tmp = new DemoUser();
            tmp.Country = "Germany";
            tmp.Email = "velit@Nunc.ca";
            tmp.Name = "Jerome M. Whitney";
            tmp.Phone = "055 7387 0115";
            // The last Add stores index 499, so the constructor leaves Count at 500. TakeOne
            // therefore draws indexes 0 through 499 until a caller changes the list.
            Add(tmp);
        }
    }
}

namespace Common
{
    /// <summary>
    /// A plain record with four auto-properties and no constructor, validation or equality
    /// override. Two DemoUser objects with the same values are still unequal under the default
    /// reference comparison, so Contains and Remove on the list match by object and not by content.
    /// </summary>
    public class DemoUser
    {
        /// <summary>
        /// Defaults to null until set. Every record the constructor builds sets it, but an instance
        /// created elsewhere may leave it null.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Has no format constraint; any string, including null, is accepted.
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// Free text. Repeats across records, so grouping by it merges entries.
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// Free text with mixed layouts. Repeats across records, so it does not identify an entry.
        /// </summary>
        public string Phone { get; set; }
    }
}
