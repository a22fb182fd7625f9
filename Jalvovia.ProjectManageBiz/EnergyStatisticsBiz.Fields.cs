/*
 * Holds the working state for one instance of the class: a year and month read from the local
 * clock when the instance is built, two string fields, and 559 nullable numeric fields. The
 * numeric fields fall into 43 groups of thirteen; within a group the fields share a letter code
 * and carry suffixes 1 through 13. Every numeric field starts at zero instead of null, so a new
 * instance already reads as all-zero figures. Field initializers do all the setup, and the empty
 * public constructor only triggers them. The class derives from BaseInstanceBiz of itself and
 * implements IMonth.
 */
using Jalvovia.Core;
using System;
using Csla;

namespace Jalvovia.ProjectManageBiz
{
    public partial class EnergyStatisticsBiz : BaseInstanceBiz<EnergyStatisticsBiz>, Jalvovia.Core.Interface.IMonth
    {
        /// <summary>
        /// Instance field initializers run on every construction, before the constructor body and
        /// even before the base-class constructor. Each new instance therefore takes the year from
        /// the clock at the moment it is created, not once for the type. DateTime.Now is local
        /// time, so the value follows the machine's time zone setting.
        /// </summary>
        private int _BizYear = DateTime.Now.Year;
        /// <summary>
        /// Read from its own DateTime.Now call, just after the year initializer because
        /// initializers run in textual order. DateTime.Month always returns 1 through 12, so a
        /// fresh instance holds a valid month number without any check here.
        /// </summary>
        private int _BizMonth = DateTime.Now.Month;
        /// <summary>
        /// Starts as an empty string rather than null, so a new instance can call Length, Trim or
        /// string comparison on it without a null check. Nothing in this declaration assigns it
        /// again.
        /// </summary>
        private string _MID = "";
        /// <summary>
        /// Starts from the same non-null value as the field above. It is the only string among the
        /// C-numbered fields; every other C field holds a number.
        /// </summary>
        private string _C0 = "";
        /// <summary>
        /// This is group 1 of 43. In groups 1 to 42, the counter after the C equals 13 × (group −
        /// 1) + suffix, so counters run without gaps from 1 to 546; here they are 1 to 13. Each
        /// field is a nullable decimal seeded with 0m, so HasValue is already true. Lifted
        /// arithmetic such as adding all thirteen gives 0 on a new instance, and gives null only
        /// once some field is set to null.
        /// </summary>
        private decimal? _C1TFGC1 = new decimal?(0m);
        private decimal? _C2TFGC2 = new decimal?(0m);
        private decimal? _C3TFGC3 = new decimal?(0m);
        private decimal? _C4TFGC4 = new decimal?(0m);
        private decimal? _C5TFGC5 = new decimal?(0m);
        private decimal? _C6TFGC6 = new decimal?(0m);
        private decimal? _C7TFGC7 = new decimal?(0m);
        private decimal? _C8TFGC8 = new decimal?(0m);
        private decimal? _C9TFGC9 = new decimal?(0m);
        private decimal? _C10TFGC10 = new decimal?(0m);
        private decimal? _C11TFGC11 = new decimal?(0m);
        private decimal? _C12TFGC12 = new decimal?(0m);
        private decimal? _C13TFGC13 = new decimal?(0m);
        /// <summary>
        /// Group 2: 13 × 1 + suffix, so suffix 1 maps to counter 14 and suffix 13 to counter 26.
        /// The count continues directly after group 1's last field.
        /// </summary>
        private decimal? _C14QZGC1 = new decimal?(0m);
        private decimal? _C15QZGC2 = new decimal?(0m);
        private decimal? _C16QZGC3 = new decimal?(0m);
        private decimal? _C17QZGC4 = new decimal?(0m);
        private decimal? _C18QZGC5 = new decimal?(0m);
        private decimal? _C19QZGC6 = new decimal?(0m);
        private decimal? _C20QZGC7 = new decimal?(0m);
        private decimal? _C21QZGC8 = new decimal?(0m);
        private decimal? _C22QZGC9 = new decimal?(0m);
        private decimal? _C23QZGC10 = new decimal?(0m);
        private decimal? _C24QZGC11 = new decimal?(0m);
        private decimal? _C25QZGC12 = new decimal?(0m);
        private decimal? _C26QZGC13 = new decimal?(0m);
        /// <summary>
        /// Group 3 covers counters 27 to 39. For example, suffix 5 gives 13 × 2 + 5 = 31, which
        /// matches the name carrying 31 and 5 a few fields below.
        /// </summary>
        private decimal? _C27GJFLTGC1 = new decimal?(0m);
        private decimal? _C28GJFLTGC2 = new decimal?(0m);
        private decimal? _C29GJFLTGC3 = new decimal?(0m);
        private decimal? _C30GJFLTGC4 = new decimal?(0m);
        private decimal? _C31GJFLTGC5 = new decimal?(0m);
        private decimal? _C32GJFLTGC6 = new decimal?(0m);
        private decimal? _C33GJFLTGC7 = new decimal?(0m);
        private decimal? _C34GJFLTGC8 = new decimal?(0m);
        private decimal? _C35GJFLTGC9 = new decimal?(0m);
        private decimal? _C36GJFLTGC10 = new decimal?(0m);
        private decimal? _C37GJFLTGC11 = new decimal?(0m);
        private decimal? _C38GJFLTGC12 = new decimal?(0m);
        private decimal? _C39GJFLTGC13 = new decimal?(0m);
        /// <summary>
        /// Group 4 covers counters 40 to 52. Its letter code is the previous group's code with two
        /// extra letters in front, so a plain substring search for group 3's code also matches all
        /// thirteen names here: 26 hits instead of 13.
        /// </summary>
        private decimal? _C40XJGJFLTGC1 = new decimal?(0m);
        private decimal? _C41XJGJFLTGC2 = new decimal?(0m);
        private decimal? _C42XJGJFLTGC3 = new decimal?(0m);
        private decimal? _C43XJGJFLTGC4 = new decimal?(0m);
        private decimal? _C44XJGJFLTGC5 = new decimal?(0m);
        private decimal? _C45XJGJFLTGC6 = new decimal?(0m);
        private decimal? _C46XJGJFLTGC7 = new decimal?(0m);
        private decimal? _C47XJGJFLTGC8 = new decimal?(0m);
        private decimal? _C48XJGJFLTGC9 = new decimal?(0m);
        private decimal? _C49XJGJFLTGC10 = new decimal?(0m);
        private decimal? _C50XJGJFLTGC11 = new decimal?(0m);
        private decimal? _C51XJGJFLTGC12 = new decimal?(0m);
        private decimal? _C52XJGJFLTGC13 = new decimal?(0m);
        /// <summary>
        /// Group 5 covers counters 53 to 65. Suffix 13 gives 13 × 4 + 13 = 65, the last decimal
        /// field before the class's only integer group.
        /// </summary>
        private decimal? _C53JSJGGC1 = new decimal?(0m);
        private decimal? _C54JSJGGC2 = new decimal?(0m);
        private decimal? _C55JSJGGC3 = new decimal?(0m);
        private decimal? _C56JSJGGC4 = new decimal?(0m);
        private decimal? _C57JSJGGC5 = new decimal?(0m);
        private decimal? _C58JSJGGC6 = new decimal?(0m);
        private decimal? _C59JSJGGC7 = new decimal?(0m);
        private decimal? _C60JSJGGC8 = new decimal?(0m);
        private decimal? _C61JSJGGC9 = new decimal?(0m);
        private decimal? _C62JSJGGC10 = new decimal?(0m);
        private decimal? _C63JSJGGC11 = new decimal?(0m);
        private decimal? _C64JSJGGC12 = new decimal?(0m);
        private decimal? _C65JSJGGC13 = new decimal?(0m);
        /// <summary>
        /// Group 6 covers counters 66 to 78 and is the one group typed int? instead of decimal?, so
        /// it is seeded with 0 rather than 0m. Only whole numbers fit here. Moving a decimal in
        /// needs an explicit cast, which truncates toward zero (2.9m becomes 2). In the default
        /// unchecked context, int arithmetic wraps silently past 2,147,483,647, while decimal
        /// arithmetic throws OverflowException.
        /// </summary>
        private int? _C66TFKTGC1 = new int?(0);
        private int? _C67TFKTGC2 = new int?(0);
        private int? _C68TFKTGC3 = new int?(0);
        private int? _C69TFKTGC4 = new int?(0);
        private int? _C70TFKTGC5 = new int?(0);
        private int? _C71TFKTGC6 = new int?(0);
        private int? _C72TFKTGC7 = new int?(0);
        private int? _C73TFKTGC8 = new int?(0);
        private int? _C74TFKTGC9 = new int?(0);
        private int? _C75TFKTGC10 = new int?(0);
        private int? _C76TFKTGC11 = new int?(0);
        private int? _C77TFKTGC12 = new int?(0);
        private int? _C78TFKTGC13 = new int?(0);
        /// <summary>
        /// Group 7 covers counters 79 to 91 and is decimal? again. Suffix 1 gives 13 × 6 + 1 = 79,
        /// confirming that the integer group above still counts toward the running total.
        /// </summary>
        private decimal? _C79DLGC1 = new decimal?(0m);
        private decimal? _C80DLGC2 = new decimal?(0m);
        private decimal? _C81DLGC3 = new decimal?(0m);
        private decimal? _C82DLGC4 = new decimal?(0m);
        private decimal? _C83DLGC5 = new decimal?(0m);
        private decimal? _C84DLGC6 = new decimal?(0m);
        private decimal? _C85DLGC7 = new decimal?(0m);
        private decimal? _C86DLGC8 = new decimal?(0m);
        private decimal? _C87DLGC9 = new decimal?(0m);
        private decimal? _C88DLGC10 = new decimal?(0m);
        private decimal? _C89DLGC11 = new decimal?(0m);
        private decimal? _C90DLGC12 = new decimal?(0m);
        private decimal? _C91DLGC13 = new decimal?(0m);
        /// <summary>
        /// Group 8 covers counters 92 to 104. The counter reaches 100 at suffix 9, so from that
        /// field on the names carry a three-digit counter instead of two.
        /// </summary>
        private decimal? _C92DTGC1 = new decimal?(0m);
        private decimal? _C93DTGC2 = new decimal?(0m);
        private decimal? _C94DTGC3 = new decimal?(0m);
        private decimal? _C95DTGC4 = new decimal?(0m);
        private decimal? _C96DTGC5 = new decimal?(0m);
        private decimal? _C97DTGC6 = new decimal?(0m);
        private decimal? _C98DTGC7 = new decimal?(0m);
        private decimal? _C99DTGC8 = new decimal?(0m);
        private decimal? _C100DTGC9 = new decimal?(0m);
        private decimal? _C101DTGC10 = new decimal?(0m);
        private decimal? _C102DTGC11 = new decimal?(0m);
        private decimal? _C103DTGC12 = new decimal?(0m);
        private decimal? _C104DTGC13 = new decimal?(0m);
        /// <summary>
        /// Group 9 covers counters 105 to 117. Its first suffix gives 13 × 8 + 1 = 105. Every name
        /// from here to group 42 has a three-digit counter.
        /// </summary>
        private decimal? _C105TLGC1 = new decimal?(0m);
        private decimal? _C106TLGC2 = new decimal?(0m);
        private decimal? _C107TLGC3 = new decimal?(0m);
        private decimal? _C108TLGC4 = new decimal?(0m);
        private decimal? _C109TLGC5 = new decimal?(0m);
        private decimal? _C110TLGC6 = new decimal?(0m);
        private decimal? _C111TLGC7 = new decimal?(0m);
        private decimal? _C112TLGC8 = new decimal?(0m);
        private decimal? _C113TLGC9 = new decimal?(0m);
        private decimal? _C114TLGC10 = new decimal?(0m);
        private decimal? _C115TLGC11 = new decimal?(0m);
        private decimal? _C116TLGC12 = new decimal?(0m);
        private decimal? _C117TLGC13 = new decimal?(0m);
        /// <summary>
        /// Group 10 covers counters 118 to 130. For example, suffix 7 gives 13 × 9 + 7 = 124, the
        /// seventh field of the group.
        /// </summary>
        private decimal? _C118SDHDGC1 = new decimal?(0m);
        private decimal? _C119SDHDGC2 = new decimal?(0m);
        private decimal? _C120SDHDGC3 = new decimal?(0m);
        private decimal? _C121SDHDGC4 = new decimal?(0m);
        private decimal? _C122SDHDGC5 = new decimal?(0m);
        private decimal? _C123SDHDGC6 = new decimal?(0m);
        private decimal? _C124SDHDGC7 = new decimal?(0m);
        private decimal? _C125SDHDGC8 = new decimal?(0m);
        private decimal? _C126SDHDGC9 = new decimal?(0m);
        private decimal? _C127SDHDGC10 = new decimal?(0m);
        private decimal? _C128SDHDGC11 = new decimal?(0m);
        private decimal? _C129SDHDGC12 = new decimal?(0m);
        private decimal? _C130SDHDGC13 = new decimal?(0m);
        /// <summary>
        /// Group 11 covers counters 131 to 143. Like every decimal group, its thirteen fields start
        /// at 0m, so their lifted sum on a new instance is 0, not null.
        /// </summary>
        private decimal? _C131QLGC1 = new decimal?(0m);
        private decimal? _C132QLGC2 = new decimal?(0m);
        private decimal? _C133QLGC3 = new decimal?(0m);
        private decimal? _C134QLGC4 = new decimal?(0m);
        private decimal? _C135QLGC5 = new decimal?(0m);
        private decimal? _C136QLGC6 = new decimal?(0m);
        private decimal? _C137QLGC7 = new decimal?(0m);
        private decimal? _C138QLGC8 = new decimal?(0m);
        private decimal? _C139QLGC9 = new decimal?(0m);
        private decimal? _C140QLGC10 = new decimal?(0m);
        private decimal? _C141QLGC11 = new decimal?(0m);
        private decimal? _C142QLGC12 = new decimal?(0m);
        private decimal? _C143QLGC13 = new decimal?(0m);
        /// <summary>
        /// Group 12 covers counters 144 to 156. Suffix 13 gives 13 × 11 + 13 = 156.
        /// </summary>
        private decimal? _C144SYGXGC1 = new decimal?(0m);
        private decimal? _C145SYGXGC2 = new decimal?(0m);
        private decimal? _C146SYGXGC3 = new decimal?(0m);
        private decimal? _C147SYGXGC4 = new decimal?(0m);
        private decimal? _C148SYGXGC5 = new decimal?(0m);
        private decimal? _C149SYGXGC6 = new decimal?(0m);
        private decimal? _C150SYGXGC7 = new decimal?(0m);
        private decimal? _C151SYGXGC8 = new decimal?(0m);
        private decimal? _C152SYGXGC9 = new decimal?(0m);
        private decimal? _C153SYGXGC10 = new decimal?(0m);
        private decimal? _C154SYGXGC11 = new decimal?(0m);
        private decimal? _C155SYGXGC12 = new decimal?(0m);
        private decimal? _C156SYGXGC13 = new decimal?(0m);
        /// <summary>
        /// Group 13 covers counters 157 to 169. Suffix 10 gives 13 × 12 + 10 = 166.
        /// </summary>
        private decimal? _C157GPSCNGC1 = new decimal?(0m);
        private decimal? _C158GPSCNGC2 = new decimal?(0m);
        private decimal? _C159GPSCNGC3 = new decimal?(0m);
        private decimal? _C160GPSCNGC4 = new decimal?(0m);
        private decimal? _C161GPSCNGC5 = new decimal?(0m);
        private decimal? _C162GPSCNGC6 = new decimal?(0m);
        private decimal? _C163GPSCNGC7 = new decimal?(0m);
        private decimal? _C164GPSCNGC8 = new decimal?(0m);
        private decimal? _C165GPSCNGC9 = new decimal?(0m);
        private decimal? _C166GPSCNGC10 = new decimal?(0m);
        private decimal? _C167GPSCNGC11 = new decimal?(0m);
        private decimal? _C168GPSCNGC12 = new decimal?(0m);
        private decimal? _C169GPSCNGC13 = new decimal?(0m);
        /// <summary>
        /// Group 14 covers counters 170 to 182. It is the last group whose letter code ends in GC
        /// behind other letters; the next group's code ends differently.
        /// </summary>
        private decimal? _C170TXSBXLGC1 = new decimal?(0m);
        private decimal? _C171TXSBXLGC2 = new decimal?(0m);
        private decimal? _C172TXSBXLGC3 = new decimal?(0m);
        private decimal? _C173TXSBXLGC4 = new decimal?(0m);
        private decimal? _C174TXSBXLGC5 = new decimal?(0m);
        private decimal? _C175TXSBXLGC6 = new decimal?(0m);
        private decimal? _C176TXSBXLGC7 = new decimal?(0m);
        private decimal? _C177TXSBXLGC8 = new decimal?(0m);
        private decimal? _C178TXSBXLGC9 = new decimal?(0m);
        private decimal? _C179TXSBXLGC10 = new decimal?(0m);
        private decimal? _C180TXSBXLGC11 = new decimal?(0m);
        private decimal? _C181TXSBXLGC12 = new decimal?(0m);
        private decimal? _C182TXSBXLGC13 = new decimal?(0m);
        /// <summary>
        /// Group 15 covers counters 183 to 195. Its suffix number follows the letter code directly,
        /// as in group 1, and the code has no trailing GC.
        /// </summary>
        private decimal? _C183SN1 = new decimal?(0m);
        private decimal? _C184SN2 = new decimal?(0m);
        private decimal? _C185SN3 = new decimal?(0m);
        private decimal? _C186SN4 = new decimal?(0m);
        private decimal? _C187SN5 = new decimal?(0m);
        private decimal? _C188SN6 = new decimal?(0m);
        private decimal? _C189SN7 = new decimal?(0m);
        private decimal? _C190SN8 = new decimal?(0m);
        private decimal? _C191SN9 = new decimal?(0m);
        private decimal? _C192SN10 = new decimal?(0m);
        private decimal? _C193SN11 = new decimal?(0m);
        private decimal? _C194SN12 = new decimal?(0m);
        private decimal? _C195SN13 = new decimal?(0m);
        /// <summary>
        /// Group 16 covers counters 196 to 208. Its entire code is GC, the same two letters that
        /// end the codes of groups 1 to 14. A substring search for GC therefore hits fifteen
        /// groups, or 195 fields, not just these thirteen.
        /// </summary>
        private decimal? _C196GC1 = new decimal?(0m);
        private decimal? _C197GC2 = new decimal?(0m);
        private decimal? _C198GC3 = new decimal?(0m);
        private decimal? _C199GC4 = new decimal?(0m);
        private decimal? _C200GC5 = new decimal?(0m);
        private decimal? _C201GC6 = new decimal?(0m);
        private decimal? _C202GC7 = new decimal?(0m);
        private decimal? _C203GC8 = new decimal?(0m);
        private decimal? _C204GC9 = new decimal?(0m);
        private decimal? _C205GC10 = new decimal?(0m);
        private decimal? _C206GC11 = new decimal?(0m);
        private decimal? _C207GC12 = new decimal?(0m);
        private decimal? _C208GC13 = new decimal?(0m);
        /// <summary>
        /// Group 17 covers counters 209 to 221. Its two-letter code ends in C, as do the codes of
        /// groups 18 and 20. A one-letter tail match on C thus spans three groups, or 39 fields.
        /// </summary>
        private decimal? _C209XC1 = new decimal?(0m);
        private decimal? _C210XC2 = new decimal?(0m);
        private decimal? _C211XC3 = new decimal?(0m);
        private decimal? _C212XC4 = new decimal?(0m);
        private decimal? _C213XC5 = new decimal?(0m);
        private decimal? _C214XC6 = new decimal?(0m);
        private decimal? _C215XC7 = new decimal?(0m);
        private decimal? _C216XC8 = new decimal?(0m);
        private decimal? _C217XC9 = new decimal?(0m);
        private decimal? _C218XC10 = new decimal?(0m);
        private decimal? _C219XC11 = new decimal?(0m);
        private decimal? _C220XC12 = new decimal?(0m);
        private decimal? _C221XC13 = new decimal?(0m);
        /// <summary>
        /// Group 18 covers counters 222 to 234. Suffix 1 gives 13 × 17 + 1 = 222.
        /// </summary>
        private decimal? _C222MC1 = new decimal?(0m);
        private decimal? _C223MC2 = new decimal?(0m);
        private decimal? _C224MC3 = new decimal?(0m);
        private decimal? _C225MC4 = new decimal?(0m);
        private decimal? _C226MC5 = new decimal?(0m);
        private decimal? _C227MC6 = new decimal?(0m);
        private decimal? _C228MC7 = new decimal?(0m);
        private decimal? _C229MC8 = new decimal?(0m);
        private decimal? _C230MC9 = new decimal?(0m);
        private decimal? _C231MC10 = new decimal?(0m);
        private decimal? _C232MC11 = new decimal?(0m);
        private decimal? _C233MC12 = new decimal?(0m);
        private decimal? _C234MC13 = new decimal?(0m);
        /// <summary>
        /// Group 19 covers counters 235 to 247. It is the longest code in the second half of the
        /// class, and its suffix follows a T rather than a C.
        /// </summary>
        private decimal? _C235SPHNT1 = new decimal?(0m);
        private decimal? _C236SPHNT2 = new decimal?(0m);
        private decimal? _C237SPHNT3 = new decimal?(0m);
        private decimal? _C238SPHNT4 = new decimal?(0m);
        private decimal? _C239SPHNT5 = new decimal?(0m);
        private decimal? _C240SPHNT6 = new decimal?(0m);
        private decimal? _C241SPHNT7 = new decimal?(0m);
        private decimal? _C242SPHNT8 = new decimal?(0m);
        private decimal? _C243SPHNT9 = new decimal?(0m);
        private decimal? _C244SPHNT10 = new decimal?(0m);
        private decimal? _C245SPHNT11 = new decimal?(0m);
        private decimal? _C246SPHNT12 = new decimal?(0m);
        private decimal? _C247SPHNT13 = new decimal?(0m);
        /// <summary>
        /// Group 20 covers counters 248 to 260. Suffix 13 gives 13 × 19 + 13 = 260.
        /// </summary>
        private decimal? _C248NC1 = new decimal?(0m);
        private decimal? _C249NC2 = new decimal?(0m);
        private decimal? _C250NC3 = new decimal?(0m);
        private decimal? _C251NC4 = new decimal?(0m);
        private decimal? _C252NC5 = new decimal?(0m);
        private decimal? _C253NC6 = new decimal?(0m);
        private decimal? _C254NC7 = new decimal?(0m);
        private decimal? _C255NC8 = new decimal?(0m);
        private decimal? _C256NC9 = new decimal?(0m);
        private decimal? _C257NC10 = new decimal?(0m);
        private decimal? _C258NC11 = new decimal?(0m);
        private decimal? _C259NC12 = new decimal?(0m);
        private decimal? _C260NC13 = new decimal?(0m);
        /// <summary>
        /// Group 21 covers counters 261 to 273. Suffix 6 gives 13 × 20 + 6 = 266.
        /// </summary>
        private decimal? _C261BL1 = new decimal?(0m);
        private decimal? _C262BL2 = new decimal?(0m);
        private decimal? _C263BL3 = new decimal?(0m);
        private decimal? _C264BL4 = new decimal?(0m);
        private decimal? _C265BL5 = new decimal?(0m);
        private decimal? _C266BL6 = new decimal?(0m);
        private decimal? _C267BL7 = new decimal?(0m);
        private decimal? _C268BL8 = new decimal?(0m);
        private decimal? _C269BL9 = new decimal?(0m);
        private decimal? _C270BL10 = new decimal?(0m);
        private decimal? _C271BL11 = new decimal?(0m);
        private decimal? _C272BL12 = new decimal?(0m);
        private decimal? _C273BL13 = new decimal?(0m);
        /// <summary>
        /// Group 22 covers counters 274 to 286. It is the first of five consecutive groups (22 to
        /// 26) whose codes end in Y, so a Y-tail match covers 65 fields.
        /// </summary>
        private decimal? _C274ALY1 = new decimal?(0m);
        private decimal? _C275ALY2 = new decimal?(0m);
        private decimal? _C276ALY3 = new decimal?(0m);
        private decimal? _C277ALY4 = new decimal?(0m);
        private decimal? _C278ALY5 = new decimal?(0m);
        private decimal? _C279ALY6 = new decimal?(0m);
        private decimal? _C280ALY7 = new decimal?(0m);
        private decimal? _C281ALY8 = new decimal?(0m);
        private decimal? _C282ALY9 = new decimal?(0m);
        private decimal? _C283ALY10 = new decimal?(0m);
        private decimal? _C284ALY11 = new decimal?(0m);
        private decimal? _C285ALY12 = new decimal?(0m);
        private decimal? _C286ALY13 = new decimal?(0m);
        /// <summary>
        /// Group 23 covers counters 287 to 299. The counter 299 at suffix 13 is the last below 300.
        /// </summary>
        private decimal? _C287CY1 = new decimal?(0m);
        private decimal? _C288CY2 = new decimal?(0m);
        private decimal? _C289CY3 = new decimal?(0m);
        private decimal? _C290CY4 = new decimal?(0m);
        private decimal? _C291CY5 = new decimal?(0m);
        private decimal? _C292CY6 = new decimal?(0m);
        private decimal? _C293CY7 = new decimal?(0m);
        private decimal? _C294CY8 = new decimal?(0m);
        private decimal? _C295CY9 = new decimal?(0m);
        private decimal? _C296CY10 = new decimal?(0m);
        private decimal? _C297CY11 = new decimal?(0m);
        private decimal? _C298CY12 = new decimal?(0m);
        private decimal? _C299CY13 = new decimal?(0m);
        /// <summary>
        /// Group 24 covers counters 300 to 312. Suffix 1 gives 13 × 23 + 1 = 300.
        /// </summary>
        private decimal? _C300QY1 = new decimal?(0m);
        private decimal? _C301QY2 = new decimal?(0m);
        private decimal? _C302QY3 = new decimal?(0m);
        private decimal? _C303QY4 = new decimal?(0m);
        private decimal? _C304QY5 = new decimal?(0m);
        private decimal? _C305QY6 = new decimal?(0m);
        private decimal? _C306QY7 = new decimal?(0m);
        private decimal? _C307QY8 = new decimal?(0m);
        private decimal? _C308QY9 = new decimal?(0m);
        private decimal? _C309QY10 = new decimal?(0m);
        private decimal? _C310QY11 = new decimal?(0m);
        private decimal? _C311QY12 = new decimal?(0m);
        private decimal? _C312QY13 = new decimal?(0m);
        /// <summary>
        /// Group 25 covers counters 313 to 325. Suffix 9 gives 13 × 24 + 9 = 321.
        /// </summary>
        private decimal? _C313MY1 = new decimal?(0m);
        private decimal? _C314MY2 = new decimal?(0m);
        private decimal? _C315MY3 = new decimal?(0m);
        private decimal? _C316MY4 = new decimal?(0m);
        private decimal? _C317MY5 = new decimal?(0m);
        private decimal? _C318MY6 = new decimal?(0m);
        private decimal? _C319MY7 = new decimal?(0m);
        private decimal? _C320MY8 = new decimal?(0m);
        private decimal? _C321MY9 = new decimal?(0m);
        private decimal? _C322MY10 = new decimal?(0m);
        private decimal? _C323MY11 = new decimal?(0m);
        private decimal? _C324MY12 = new decimal?(0m);
        private decimal? _C325MY13 = new decimal?(0m);
        /// <summary>
        /// Group 26 covers counters 326 to 338 and closes the run of Y-ending codes.
        /// </summary>
        private decimal? _C326YY1 = new decimal?(0m);
        private decimal? _C327YY2 = new decimal?(0m);
        private decimal? _C328YY3 = new decimal?(0m);
        private decimal? _C329YY4 = new decimal?(0m);
        private decimal? _C330YY5 = new decimal?(0m);
        private decimal? _C331YY6 = new decimal?(0m);
        private decimal? _C332YY7 = new decimal?(0m);
        private decimal? _C333YY8 = new decimal?(0m);
        private decimal? _C334YY9 = new decimal?(0m);
        private decimal? _C335YY10 = new decimal?(0m);
        private decimal? _C336YY11 = new decimal?(0m);
        private decimal? _C337YY12 = new decimal?(0m);
        private decimal? _C338YY13 = new decimal?(0m);
        /// <summary>
        /// Group 27 covers counters 339 to 351. Its code and the next group's code both end in Q.
        /// </summary>
        private decimal? _C339YHSYQ1 = new decimal?(0m);
        private decimal? _C340YHSYQ2 = new decimal?(0m);
        private decimal? _C341YHSYQ3 = new decimal?(0m);
        private decimal? _C342YHSYQ4 = new decimal?(0m);
        private decimal? _C343YHSYQ5 = new decimal?(0m);
        private decimal? _C344YHSYQ6 = new decimal?(0m);
        private decimal? _C345YHSYQ7 = new decimal?(0m);
        private decimal? _C346YHSYQ8 = new decimal?(0m);
        private decimal? _C347YHSYQ9 = new decimal?(0m);
        private decimal? _C348YHSYQ10 = new decimal?(0m);
        private decimal? _C349YHSYQ11 = new decimal?(0m);
        private decimal? _C350YHSYQ12 = new decimal?(0m);
        private decimal? _C351YHSYQ13 = new decimal?(0m);
        /// <summary>
        /// Group 28 covers counters 352 to 364. Suffix 13 gives 13 × 27 + 13 = 364.
        /// </summary>
        private decimal? _C352TAQ1 = new decimal?(0m);
        private decimal? _C353TAQ2 = new decimal?(0m);
        private decimal? _C354TAQ3 = new decimal?(0m);
        private decimal? _C355TAQ4 = new decimal?(0m);
        private decimal? _C356TAQ5 = new decimal?(0m);
        private decimal? _C357TAQ6 = new decimal?(0m);
        private decimal? _C358TAQ7 = new decimal?(0m);
        private decimal? _C359TAQ8 = new decimal?(0m);
        private decimal? _C360TAQ9 = new decimal?(0m);
        private decimal? _C361TAQ10 = new decimal?(0m);
        private decimal? _C362TAQ11 = new decimal?(0m);
        private decimal? _C363TAQ12 = new decimal?(0m);
        private decimal? _C364TAQ13 = new decimal?(0m);
        /// <summary>
        /// Group 29 covers counters 365 to 377. Suffix 4 gives 13 × 28 + 4 = 368.
        /// </summary>
        private decimal? _C365RL1 = new decimal?(0m);
        private decimal? _C366RL2 = new decimal?(0m);
        private decimal? _C367RL3 = new decimal?(0m);
        private decimal? _C368RL4 = new decimal?(0m);
        private decimal? _C369RL5 = new decimal?(0m);
        private decimal? _C370RL6 = new decimal?(0m);
        private decimal? _C371RL7 = new decimal?(0m);
        private decimal? _C372RL8 = new decimal?(0m);
        private decimal? _C373RL9 = new decimal?(0m);
        private decimal? _C374RL10 = new decimal?(0m);
        private decimal? _C375RL11 = new decimal?(0m);
        private decimal? _C376RL12 = new decimal?(0m);
        private decimal? _C377RL13 = new decimal?(0m);
        /// <summary>
        /// Group 30 covers counters 378 to 390. Its two-letter code also opens group 7's longer
        /// code, so a prefix match on these letters returns 26 names.
        /// </summary>
        private decimal? _C378DL1 = new decimal?(0m);
        private decimal? _C379DL2 = new decimal?(0m);
        private decimal? _C380DL3 = new decimal?(0m);
        private decimal? _C381DL4 = new decimal?(0m);
        private decimal? _C382DL5 = new decimal?(0m);
        private decimal? _C383DL6 = new decimal?(0m);
        private decimal? _C384DL7 = new decimal?(0m);
        private decimal? _C385DL8 = new decimal?(0m);
        private decimal? _C386DL9 = new decimal?(0m);
        private decimal? _C387DL10 = new decimal?(0m);
        private decimal? _C388DL11 = new decimal?(0m);
        private decimal? _C389DL12 = new decimal?(0m);
        private decimal? _C390DL13 = new decimal?(0m);
        /// <summary>
        /// Group 31 covers counters 391 to 403. Its code is the single letter S, which also appears
        /// in groups 32, 33, 34 and several earlier codes. A bare substring match on it therefore
        /// finds far more than these thirteen fields.
        /// </summary>
        private decimal? _C391S1 = new decimal?(0m);
        private decimal? _C392S2 = new decimal?(0m);
        private decimal? _C393S3 = new decimal?(0m);
        private decimal? _C394S4 = new decimal?(0m);
        private decimal? _C395S5 = new decimal?(0m);
        private decimal? _C396S6 = new decimal?(0m);
        private decimal? _C397S7 = new decimal?(0m);
        private decimal? _C398S8 = new decimal?(0m);
        private decimal? _C399S9 = new decimal?(0m);
        private decimal? _C400S10 = new decimal?(0m);
        private decimal? _C401S11 = new decimal?(0m);
        private decimal? _C402S12 = new decimal?(0m);
        private decimal? _C403S13 = new decimal?(0m);
        /// <summary>
        /// Group 32 covers counters 404 to 416. Suffix 1 gives 13 × 31 + 1 = 404.
        /// </summary>
        private decimal? _C404DBS1 = new decimal?(0m);
        private decimal? _C405DBS2 = new decimal?(0m);
        private decimal? _C406DBS3 = new decimal?(0m);
        private decimal? _C407DBS4 = new decimal?(0m);
        private decimal? _C408DBS5 = new decimal?(0m);
        private decimal? _C409DBS6 = new decimal?(0m);
        private decimal? _C410DBS7 = new decimal?(0m);
        private decimal? _C411DBS8 = new decimal?(0m);
        private decimal? _C412DBS9 = new decimal?(0m);
        private decimal? _C413DBS10 = new decimal?(0m);
        private decimal? _C414DBS11 = new decimal?(0m);
        private decimal? _C415DBS12 = new decimal?(0m);
        private decimal? _C416DBS13 = new decimal?(0m);
        /// <summary>
        /// Group 33 covers counters 417 to 429. Suffix 13 gives 13 × 32 + 13 = 429.
        /// </summary>
        private decimal? _C417ZLS1 = new decimal?(0m);
        private decimal? _C418ZLS2 = new decimal?(0m);
        private decimal? _C419ZLS3 = new decimal?(0m);
        private decimal? _C420ZLS4 = new decimal?(0m);
        private decimal? _C421ZLS5 = new decimal?(0m);
        private decimal? _C422ZLS6 = new decimal?(0m);
        private decimal? _C423ZLS7 = new decimal?(0m);
        private decimal? _C424ZLS8 = new decimal?(0m);
        private decimal? _C425ZLS9 = new decimal?(0m);
        private decimal? _C426ZLS10 = new decimal?(0m);
        private decimal? _C427ZLS11 = new decimal?(0m);
        private decimal? _C428ZLS12 = new decimal?(0m);
        private decimal? _C429ZLS13 = new decimal?(0m);
        /// <summary>
        /// Group 34 covers counters 430 to 442 and ends the run of S-ending codes that starts at
        /// group 31.
        /// </summary>
        private decimal? _C430SJS1 = new decimal?(0m);
        private decimal? _C431SJS2 = new decimal?(0m);
        private decimal? _C432SJS3 = new decimal?(0m);
        private decimal? _C433SJS4 = new decimal?(0m);
        private decimal? _C434SJS5 = new decimal?(0m);
        private decimal? _C435SJS6 = new decimal?(0m);
        private decimal? _C436SJS7 = new decimal?(0m);
        private decimal? _C437SJS8 = new decimal?(0m);
        private decimal? _C438SJS9 = new decimal?(0m);
        private decimal? _C439SJS10 = new decimal?(0m);
        private decimal? _C440SJS11 = new decimal?(0m);
        private decimal? _C441SJS12 = new decimal?(0m);
        private decimal? _C442SJS13 = new decimal?(0m);
        /// <summary>
        /// Group 35 covers counters 443 to 455. It is the first of several groups whose codes end
        /// in M.
        /// </summary>
        private decimal? _C443YM1 = new decimal?(0m);
        private decimal? _C444YM2 = new decimal?(0m);
        private decimal? _C445YM3 = new decimal?(0m);
        private decimal? _C446YM4 = new decimal?(0m);
        private decimal? _C447YM5 = new decimal?(0m);
        private decimal? _C448YM6 = new decimal?(0m);
        private decimal? _C449YM7 = new decimal?(0m);
        private decimal? _C450YM8 = new decimal?(0m);
        private decimal? _C451YM9 = new decimal?(0m);
        private decimal? _C452YM10 = new decimal?(0m);
        private decimal? _C453YM11 = new decimal?(0m);
        private decimal? _C454YM12 = new decimal?(0m);
        private decimal? _C455YM13 = new decimal?(0m);
        /// <summary>
        /// Group 36 covers counters 456 to 468. Its code is group 37's code with a J inserted, so a
        /// substring search on group 37's code does not match these names, but a match on the
        /// trailing M does.
        /// </summary>
        private decimal? _C456XJM1 = new decimal?(0m);
        private decimal? _C457XJM2 = new decimal?(0m);
        private decimal? _C458XJM3 = new decimal?(0m);
        private decimal? _C459XJM4 = new decimal?(0m);
        private decimal? _C460XJM5 = new decimal?(0m);
        private decimal? _C461XJM6 = new decimal?(0m);
        private decimal? _C462XJM7 = new decimal?(0m);
        private decimal? _C463XJM8 = new decimal?(0m);
        private decimal? _C464XJM9 = new decimal?(0m);
        private decimal? _C465XJM10 = new decimal?(0m);
        private decimal? _C466XJM11 = new decimal?(0m);
        private decimal? _C467XJM12 = new decimal?(0m);
        private decimal? _C468XJM13 = new decimal?(0m);
        /// <summary>
        /// Group 37 covers counters 469 to 481. Suffix 7 gives 13 × 36 + 7 = 475.
        /// </summary>
        private decimal? _C469XM1 = new decimal?(0m);
        private decimal? _C470XM2 = new decimal?(0m);
        private decimal? _C471XM3 = new decimal?(0m);
        private decimal? _C472XM4 = new decimal?(0m);
        private decimal? _C473XM5 = new decimal?(0m);
        private decimal? _C474XM6 = new decimal?(0m);
        private decimal? _C475XM7 = new decimal?(0m);
        private decimal? _C476XM8 = new decimal?(0m);
        private decimal? _C477XM9 = new decimal?(0m);
        private decimal? _C478XM10 = new decimal?(0m);
        private decimal? _C479XM11 = new decimal?(0m);
        private decimal? _C480XM12 = new decimal?(0m);
        private decimal? _C481XM13 = new decimal?(0m);
        /// <summary>
        /// Group 38 covers counters 482 to 494. Its code ends in T, like group 19's and group 43's.
        /// </summary>
        private decimal? _C482JT1 = new decimal?(0m);
        private decimal? _C483JT2 = new decimal?(0m);
        private decimal? _C484JT3 = new decimal?(0m);
        private decimal? _C485JT4 = new decimal?(0m);
        private decimal? _C486JT5 = new decimal?(0m);
        private decimal? _C487JT6 = new decimal?(0m);
        private decimal? _C488JT7 = new decimal?(0m);
        private decimal? _C489JT8 = new decimal?(0m);
        private decimal? _C490JT9 = new decimal?(0m);
        private decimal? _C491JT10 = new decimal?(0m);
        private decimal? _C492JT11 = new decimal?(0m);
        private decimal? _C493JT12 = new decimal?(0m);
        private decimal? _C494JT13 = new decimal?(0m);
        /// <summary>
        /// Group 39 covers counters 495 to 507. It is the first of three consecutive groups whose
        /// codes end in MQ, so an MQ match yields 39 fields.
        /// </summary>
        private decimal? _C495JLMQ1 = new decimal?(0m);
        private decimal? _C496JLMQ2 = new decimal?(0m);
        private decimal? _C497JLMQ3 = new decimal?(0m);
        private decimal? _C498JLMQ4 = new decimal?(0m);
        private decimal? _C499JLMQ5 = new decimal?(0m);
        private decimal? _C500JLMQ6 = new decimal?(0m);
        private decimal? _C501JLMQ7 = new decimal?(0m);
        private decimal? _C502JLMQ8 = new decimal?(0m);
        private decimal? _C503JLMQ9 = new decimal?(0m);
        private decimal? _C504JLMQ10 = new decimal?(0m);
        private decimal? _C505JLMQ11 = new decimal?(0m);
        private decimal? _C506JLMQ12 = new decimal?(0m);
        private decimal? _C507JLMQ13 = new decimal?(0m);
        /// <summary>
        /// Group 40 covers counters 508 to 520. Suffix 13 gives 13 × 39 + 13 = 520.
        /// </summary>
        private decimal? _C508GLMQ1 = new decimal?(0m);
        private decimal? _C509GLMQ2 = new decimal?(0m);
        private decimal? _C510GLMQ3 = new decimal?(0m);
        private decimal? _C511GLMQ4 = new decimal?(0m);
        private decimal? _C512GLMQ5 = new decimal?(0m);
        private decimal? _C513GLMQ6 = new decimal?(0m);
        private decimal? _C514GLMQ7 = new decimal?(0m);
        private decimal? _C515GLMQ8 = new decimal?(0m);
        private decimal? _C516GLMQ9 = new decimal?(0m);
        private decimal? _C517GLMQ10 = new decimal?(0m);
        private decimal? _C518GLMQ11 = new decimal?(0m);
        private decimal? _C519GLMQ12 = new decimal?(0m);
        private decimal? _C520GLMQ13 = new decimal?(0m);
        /// <summary>
        /// Group 41 covers counters 521 to 533 and is the last of the MQ-ending groups.
        /// </summary>
        private decimal? _C521QTMQ1 = new decimal?(0m);
        private decimal? _C522QTMQ2 = new decimal?(0m);
        private decimal? _C523QTMQ3 = new decimal?(0m);
        private decimal? _C524QTMQ4 = new decimal?(0m);
        private decimal? _C525QTMQ5 = new decimal?(0m);
        private decimal? _C526QTMQ6 = new decimal?(0m);
        private decimal? _C527QTMQ7 = new decimal?(0m);
        private decimal? _C528QTMQ8 = new decimal?(0m);
        private decimal? _C529QTMQ9 = new decimal?(0m);
        private decimal? _C530QTMQ10 = new decimal?(0m);
        private decimal? _C531QTMQ11 = new decimal?(0m);
        private decimal? _C532QTMQ12 = new decimal?(0m);
        private decimal? _C533QTMQ13 = new decimal?(0m);
        /// <summary>
        /// Group 42 covers counters 534 to 546. Suffix 13 gives 13 × 41 + 13 = 546, the highest
        /// counter that the formula produces anywhere in the class.
        /// </summary>
        private decimal? _C534LCGQ1 = new decimal?(0m);
        private decimal? _C535LCGQ2 = new decimal?(0m);
        private decimal? _C536LCGQ3 = new decimal?(0m);
        private decimal? _C537LCGQ4 = new decimal?(0m);
        private decimal? _C538LCGQ5 = new decimal?(0m);
        private decimal? _C539LCGQ6 = new decimal?(0m);
        private decimal? _C540LCGQ7 = new decimal?(0m);
        private decimal? _C541LCGQ8 = new decimal?(0m);
        private decimal? _C542LCGQ9 = new decimal?(0m);
        private decimal? _C543LCGQ10 = new decimal?(0m);
        private decimal? _C544LCGQ11 = new decimal?(0m);
        private decimal? _C545LCGQ12 = new decimal?(0m);
        private decimal? _C546LCGQ13 = new decimal?(0m);
        /// <summary>
        /// Group 43, the last. Unlike groups 1 to 42, its counter does not advance: all thirteen
        /// names share the same leading number and differ only in the suffix after MT. Code that
        /// steps through fields by counter value therefore reaches 546 at most and cannot address
        /// these thirteen by number. They are still nullable decimals seeded with 0m.
        /// </summary>
        private decimal? _C455466MT1 = new decimal?(0m);
        private decimal? _C455466MT2 = new decimal?(0m);
        private decimal? _C455466MT3 = new decimal?(0m);
        private decimal? _C455466MT4 = new decimal?(0m);
        private decimal? _C455466MT5 = new decimal?(0m);
        private decimal? _C455466MT6 = new decimal?(0m);
        private decimal? _C455466MT7 = new decimal?(0m);
        private decimal? _C455466MT8 = new decimal?(0m);
        private decimal? _C455466MT9 = new decimal?(0m);
        private decimal? _C455466MT10 = new decimal?(0m);
        private decimal? _C455466MT11 = new decimal?(0m);
        private decimal? _C455466MT12 = new decimal?(0m);
        private decimal? _C455466MT13 = new decimal?(0m);

        /// <summary>
        /// Public parameterless constructor with an empty body. By the time it runs, the
        /// initializers have already set the year and month, both strings, and all 559 numeric
        /// fields. A new instance therefore needs no further setup call before its fields are read.
        /// </summary>
        public EnergyStatisticsBiz()
        { }
    }
}
