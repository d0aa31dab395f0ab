/*
 * Holds a flat set of text values that System.Text.Json fills from, or writes to, a single JSON
 * object. Most properties are bound to a numeric JSON key through JsonPropertyName, and each C#
 * name adds a leading underscore because an identifier cannot start with a digit. The last few
 * properties have no attribute and bind under their own C# names. There are no methods, shared
 * state or required call order: the serializer creates the instance with the parameterless
 * constructor, then calls the public setter for each key that matches a property.
 */
using System.Text.Json.Serialization;
namespace OBDEVAN.Santa.Mobile.Data.Language;

/// <summary>
/// Each property starts as null and stays null when its key is absent from the JSON, so code
/// reading any property must handle null. By default, JSON keys that match no property are skipped
/// without an error, so a payload may carry more entries than this class declares. Every bound
/// value must be a JSON string or null. Under default options, a number, boolean, array or object
/// under a bound key makes deserialization throw JsonException.
/// </summary>
public class Translations
{
   /// <summary>
   /// The attribute fixes the JSON key for both reading and writing, and it overrides any naming
   /// policy in the serializer options, so a camel-case or other policy leaves these numeric keys
   /// unchanged. Digits have no case, so PropertyNameCaseInsensitive has no effect on them either.
   /// </summary>
   [JsonPropertyName("2757638889408159488")]
   public string _2757638889408159488 { get; set; }

   /// <summary>
   /// Keys are matched as text, not as numbers. A JSON key "012705017454779545", or the same digits
   /// with surrounding spaces, does not bind here, and the property stays null.
   /// </summary>
   [JsonPropertyName("12705017454779545")]
   public string _12705017454779545 { get; set; }

   /// <summary>
   /// The attribute keys must be distinct across the class, including against the unattributed
   /// names at the end. If two properties resolve to the same key, the serializer throws
   /// InvalidOperationException when it builds its metadata for this type, before any data is read.
   /// </summary>
   [JsonPropertyName("7656395805241225659")]
   public string _7656395805241225659 { get; set; }

   [JsonPropertyName("569247706444129182")]
   public string _569247706444129182 { get; set; }

   [JsonPropertyName("6968481288892331201")]
   public string _6968481288892331201 { get; set; }

   [JsonPropertyName("7450533184064149554")]
   public string _7450533184064149554 { get; set; }

   [JsonPropertyName("8102873652144673853")]
   public string _8102873652144673853 { get; set; }

   [JsonPropertyName("7225473154616155422")]
   public string _7225473154616155422 { get; set; }

   [JsonPropertyName("8971889012659297554")]
   public string _8971889012659297554 { get; set; }

   [JsonPropertyName("8564202903947049539")]
   public string _8564202903947049539 { get; set; }

   [JsonPropertyName("332537684756269108")]
   public string _332537684756269108 { get; set; }

   [JsonPropertyName("6988646142076339653")]
   public string _6988646142076339653 { get; set; }

   [JsonPropertyName("8436385934277401930")]
   public string _8436385934277401930 { get; set; }

   [JsonPropertyName("855872803871324523")]
   public string _855872803871324523 { get; set; }

   [JsonPropertyName("7385160636957089888")]
   public string _7385160636957089888 { get; set; }

   [JsonPropertyName("4461653263811899797")]
   public string _4461653263811899797 { get; set; }

   [JsonPropertyName("8367004403397852489")]
   public string _8367004403397852489 { get; set; }

   [JsonPropertyName("7524938954942397466")]
   public string _7524938954942397466 { get; set; }

   [JsonPropertyName("7915867054364786302")]
   public string _7915867054364786302 { get; set; }

   [JsonPropertyName("7106737144617993954")]
   public string _7106737144617993954 { get; set; }

   [JsonPropertyName("2515285977824492255")]
   public string _2515285977824492255 { get; set; }

   [JsonPropertyName("2309392543299289938")]
   public string _2309392543299289938 { get; set; }

   [JsonPropertyName("1842559488621738609")]
   public string _1842559488621738609 { get; set; }

   [JsonPropertyName("759687838251957893")]
   public string _759687838251957893 { get; set; }

   [JsonPropertyName("3042612513732685519")]
   public string _3042612513732685519 { get; set; }

   [JsonPropertyName("3433241422454917607")]
   public string _3433241422454917607 { get; set; }

   [JsonPropertyName("1939679913778371604")]
   public string _1939679913778371604 { get; set; }

   [JsonPropertyName("2124621629119538578")]
   public string _2124621629119538578 { get; set; }

   [JsonPropertyName("2844680950202037486")]
   public string _2844680950202037486 { get; set; }

   [JsonPropertyName("502692051713039135")]
   public string _502692051713039135 { get; set; }

   [JsonPropertyName("494935983657519362")]
   public string _494935983657519362 { get; set; }

   /// <summary>
   /// Under default options, a null property is written as JSON null rather than left out. An
   /// instance loaded from a payload that lacked some keys therefore serializes back to an object
   /// listing every key, with nulls in the gaps. Setting DefaultIgnoreCondition to WhenWritingNull
   /// in the options omits them instead.
   /// </summary>
   [JsonPropertyName("6742473489826263505")]
   public string _6742473489826263505 { get; set; }

   [JsonPropertyName("7076639489014861560")]
   public string _7076639489014861560 { get; set; }

   [JsonPropertyName("8295012100746365106")]
   public string _8295012100746365106 { get; set; }

   [JsonPropertyName("8779138750400921818")]
   public string _8779138750400921818 { get; set; }

   [JsonPropertyName("6765517376201654689")]
   public string _6765517376201654689 { get; set; }

   [JsonPropertyName("7145030419819484505")]
   public string _7145030419819484505 { get; set; }

   [JsonPropertyName("4473408989672965224")]
   public string _4473408989672965224 { get; set; }

   [JsonPropertyName("7887977080804888446")]
   public string _7887977080804888446 { get; set; }

   [JsonPropertyName("5005307428671962786")]
   public string _5005307428671962786 { get; set; }

   [JsonPropertyName("375971338387567170")]
   public string _375971338387567170 { get; set; }

   [JsonPropertyName("4920623026412346312")]
   public string _4920623026412346312 { get; set; }

   [JsonPropertyName("9078381372439687593")]
   public string _9078381372439687593 { get; set; }

   [JsonPropertyName("8439955599488894226")]
   public string _8439955599488894226 { get; set; }

   [JsonPropertyName("4971688080001293573")]
   public string _4971688080001293573 { get; set; }

   [JsonPropertyName("4144750698854865540")]
   public string _4144750698854865540 { get; set; }

   [JsonPropertyName("7995615390067107909")]
   public string _7995615390067107909 { get; set; }

   [JsonPropertyName("8265102034921517089")]
   public string _8265102034921517089 { get; set; }

   [JsonPropertyName("5022135516487987749")]
   public string _5022135516487987749 { get; set; }

   [JsonPropertyName("6798935760135487695")]
   public string _6798935760135487695 { get; set; }

   [JsonPropertyName("6941978714541610528")]
   public string _6941978714541610528 { get; set; }

   [JsonPropertyName("735649049546286477")]
   public string _735649049546286477 { get; set; }

   [JsonPropertyName("537650516602806024")]
   public string _537650516602806024 { get; set; }

   [JsonPropertyName("3735098426544263133")]
   public string _3735098426544263133 { get; set; }

   [JsonPropertyName("8678585613795491430")]
   public string _8678585613795491430 { get; set; }

   [JsonPropertyName("727849548357703051")]
   public string _727849548357703051 { get; set; }

   [JsonPropertyName("6104723037133483449")]
   public string _6104723037133483449 { get; set; }

   [JsonPropertyName("8593021452442926255")]
   public string _8593021452442926255 { get; set; }

   [JsonPropertyName("3643011136996540271")]
   public string _3643011136996540271 { get; set; }

   [JsonPropertyName("3408142705546677630")]
   public string _3408142705546677630 { get; set; }

   [JsonPropertyName("3461262807321159957")]
   public string _3461262807321159957 { get; set; }

   [JsonPropertyName("3191547050427038197")]
   public string _3191547050427038197 { get; set; }

   [JsonPropertyName("1817268776545929874")]
   public string _1817268776545929874 { get; set; }

   [JsonPropertyName("809795331869058672")]
   public string _809795331869058672 { get; set; }

   [JsonPropertyName("3081389638391565806")]
   public string _3081389638391565806 { get; set; }

   [JsonPropertyName("4382144228042201886")]
   public string _4382144228042201886 { get; set; }

   [JsonPropertyName("9047413580675598344")]
   public string _9047413580675598344 { get; set; }

   [JsonPropertyName("6468087730709641796")]
   public string _6468087730709641796 { get; set; }

   [JsonPropertyName("6641683032356602490")]
   public string _6641683032356602490 { get; set; }

   [JsonPropertyName("6001702412314533619")]
   public string _6001702412314533619 { get; set; }

   [JsonPropertyName("3080795971879099029")]
   public string _3080795971879099029 { get; set; }

   [JsonPropertyName("3209776613011150456")]
   public string _3209776613011150456 { get; set; }

   [JsonPropertyName("7874239156962202716")]
   public string _7874239156962202716 { get; set; }

   [JsonPropertyName("8596782921280765296")]
   public string _8596782921280765296 { get; set; }

   [JsonPropertyName("7268842878660324232")]
   public string _7268842878660324232 { get; set; }

   [JsonPropertyName("1661693860265368735")]
   public string _1661693860265368735 { get; set; }

   [JsonPropertyName("2222401708579442806")]
   public string _2222401708579442806 { get; set; }

   [JsonPropertyName("3208189393667210953")]
   public string _3208189393667210953 { get; set; }

   [JsonPropertyName("7551139447204927823")]
   public string _7551139447204927823 { get; set; }

   [JsonPropertyName("3114947061539300633")]
   public string _3114947061539300633 { get; set; }

   [JsonPropertyName("7792861533458158953")]
   public string _7792861533458158953 { get; set; }

   [JsonPropertyName("1656470907744812555")]
   public string _1656470907744812555 { get; set; }

   [JsonPropertyName("5382053514512824356")]
   public string _5382053514512824356 { get; set; }

   [JsonPropertyName("7248259611939152819")]
   public string _7248259611939152819 { get; set; }

   [JsonPropertyName("5565535144806800866")]
   public string _5565535144806800866 { get; set; }

   [JsonPropertyName("8252652874340157882")]
   public string _8252652874340157882 { get; set; }

   [JsonPropertyName("1631703967866903853")]
   public string _1631703967866903853 { get; set; }

   [JsonPropertyName("8659986845660971601")]
   public string _8659986845660971601 { get; set; }

   [JsonPropertyName("3176572223588947855")]
   public string _3176572223588947855 { get; set; }

   [JsonPropertyName("6573408222390131221")]
   public string _6573408222390131221 { get; set; }

   [JsonPropertyName("6992629312740102853")]
   public string _6992629312740102853 { get; set; }

   [JsonPropertyName("7340266898498328191")]
   public string _7340266898498328191 { get; set; }

   [JsonPropertyName("1532887013938342864")]
   public string _1532887013938342864 { get; set; }

   [JsonPropertyName("6497957689714058207")]
   public string _6497957689714058207 { get; set; }

   [JsonPropertyName("5055548506160862640")]
   public string _5055548506160862640 { get; set; }

   [JsonPropertyName("1116174858815935529")]
   public string _1116174858815935529 { get; set; }

   [JsonPropertyName("1251298076812400316")]
   public string _1251298076812400316 { get; set; }

   [JsonPropertyName("1525857326426458760")]
   public string _1525857326426458760 { get; set; }

   [JsonPropertyName("1863571700125218418")]
   public string _1863571700125218418 { get; set; }

   [JsonPropertyName("8406230189507324382")]
   public string _8406230189507324382 { get; set; }

   [JsonPropertyName("8686986785173496437")]
   public string _8686986785173496437 { get; set; }

   [JsonPropertyName("664364898729883789")]
   public string _664364898729883789 { get; set; }

   [JsonPropertyName("6014862663057951430")]
   public string _6014862663057951430 { get; set; }

   [JsonPropertyName("6785400072152866335")]
   public string _6785400072152866335 { get; set; }

   [JsonPropertyName("2427223107800831324")]
   public string _2427223107800831324 { get; set; }

   [JsonPropertyName("5731967129111726496")]
   public string _5731967129111726496 { get; set; }

   [JsonPropertyName("3847673789207378086")]
   public string _3847673789207378086 { get; set; }

   [JsonPropertyName("1721133023172143897")]
   public string _1721133023172143897 { get; set; }

   [JsonPropertyName("8147072510678737075")]
   public string _8147072510678737075 { get; set; }

   [JsonPropertyName("4019773709757062193")]
   public string _4019773709757062193 { get; set; }

   [JsonPropertyName("956678847762152494")]
   public string _956678847762152494 { get; set; }

   [JsonPropertyName("2038999481564566943")]
   public string _2038999481564566943 { get; set; }

   [JsonPropertyName("80663871075536039")]
   public string _80663871075536039 { get; set; }

   [JsonPropertyName("2940614193220672995")]
   public string _2940614193220672995 { get; set; }

   [JsonPropertyName("5134090110001463731")]
   public string _5134090110001463731 { get; set; }

   [JsonPropertyName("7061444657661658396")]
   public string _7061444657661658396 { get; set; }

   [JsonPropertyName("185815212249169742")]
   public string _185815212249169742 { get; set; }

   [JsonPropertyName("6898301984738813540")]
   public string _6898301984738813540 { get; set; }

   [JsonPropertyName("5414293408829797992")]
   public string _5414293408829797992 { get; set; }

   [JsonPropertyName("1858948169024252938")]
   public string _1858948169024252938 { get; set; }

   [JsonPropertyName("797743923912773831")]
   public string _797743923912773831 { get; set; }

   [JsonPropertyName("602226267583098080")]
   public string _602226267583098080 { get; set; }

   [JsonPropertyName("7015687759738910427")]
   public string _7015687759738910427 { get; set; }

   [JsonPropertyName("7903131505284795437")]
   public string _7903131505284795437 { get; set; }

   [JsonPropertyName("212820117866187249")]
   public string _212820117866187249 { get; set; }

   [JsonPropertyName("953820827720377661")]
   public string _953820827720377661 { get; set; }

   [JsonPropertyName("7893693635471733470")]
   public string _7893693635471733470 { get; set; }

   [JsonPropertyName("1162183922934063316")]
   public string _1162183922934063316 { get; set; }

   [JsonPropertyName("4102304872659643424")]
   public string _4102304872659643424 { get; set; }

   [JsonPropertyName("410311613869338287")]
   public string _410311613869338287 { get; set; }

   [JsonPropertyName("7108948537958128740")]
   public string _7108948537958128740 { get; set; }

   [JsonPropertyName("3319932110247274370")]
   public string _3319932110247274370 { get; set; }

   [JsonPropertyName("8730014444392551030")]
   public string _8730014444392551030 { get; set; }

   [JsonPropertyName("5758301251545089323")]
   public string _5758301251545089323 { get; set; }

   [JsonPropertyName("4451202090740543367")]
   public string _4451202090740543367 { get; set; }

   [JsonPropertyName("2772626007954690315")]
   public string _2772626007954690315 { get; set; }

   [JsonPropertyName("3486679398271885916")]
   public string _3486679398271885916 { get; set; }

   [JsonPropertyName("7545058270432539851")]
   public string _7545058270432539851 { get; set; }

   [JsonPropertyName("6133495983093212227")]
   public string _6133495983093212227 { get; set; }

   [JsonPropertyName("6214068380971758886")]
   public string _6214068380971758886 { get; set; }

   [JsonPropertyName("8817650814650778131")]
   public string _8817650814650778131 { get; set; }

   [JsonPropertyName("185714284255054124")]
   public string _185714284255054124 { get; set; }

   [JsonPropertyName("2070208620217077175")]
   public string _2070208620217077175 { get; set; }

   [JsonPropertyName("7720554510598392432")]
   public string _7720554510598392432 { get; set; }

   [JsonPropertyName("782530811772364544")]
   public string _782530811772364544 { get; set; }

   [JsonPropertyName("1070198350528529685")]
   public string _1070198350528529685 { get; set; }

   [JsonPropertyName("5740971753936273164")]
   public string _5740971753936273164 { get; set; }

   [JsonPropertyName("5056014389388760775")]
   public string _5056014389388760775 { get; set; }

   [JsonPropertyName("7158352100451938845")]
   public string _7158352100451938845 { get; set; }

   [JsonPropertyName("737019624768503931")]
   public string _737019624768503931 { get; set; }

   [JsonPropertyName("4202750327649163322")]
   public string _4202750327649163322 { get; set; }

   [JsonPropertyName("2712786172414663576")]
   public string _2712786172414663576 { get; set; }

   [JsonPropertyName("6858358777642102410")]
   public string _6858358777642102410 { get; set; }

   [JsonPropertyName("8087621829168765019")]
   public string _8087621829168765019 { get; set; }

   [JsonPropertyName("1447165703241889666")]
   public string _1447165703241889666 { get; set; }

   [JsonPropertyName("1503340614205614090")]
   public string _1503340614205614090 { get; set; }

   [JsonPropertyName("2472557552688243480")]
   public string _2472557552688243480 { get; set; }

   [JsonPropertyName("5573011704774103118")]
   public string _5573011704774103118 { get; set; }

   [JsonPropertyName("3066203170363489421")]
   public string _3066203170363489421 { get; set; }

   [JsonPropertyName("559256536899734469")]
   public string _559256536899734469 { get; set; }

   [JsonPropertyName("8940180554784390721")]
   public string _8940180554784390721 { get; set; }

   [JsonPropertyName("2357827538044759860")]
   public string _2357827538044759860 { get; set; }

   [JsonPropertyName("5451766476743569122")]
   public string _5451766476743569122 { get; set; }

   [JsonPropertyName("985133412978714230")]
   public string _985133412978714230 { get; set; }

   [JsonPropertyName("4253027345593485567")]
   public string _4253027345593485567 { get; set; }

   [JsonPropertyName("4126163390491368543")]
   public string _4126163390491368543 { get; set; }

   [JsonPropertyName("2680962685884969465")]
   public string _2680962685884969465 { get; set; }

   [JsonPropertyName("2228193594141922086")]
   public string _2228193594141922086 { get; set; }

   [JsonPropertyName("4060040892758340936")]
   public string _4060040892758340936 { get; set; }

   [JsonPropertyName("2004153352421145839")]
   public string _2004153352421145839 { get; set; }

   [JsonPropertyName("6270389318575278993")]
   public string _6270389318575278993 { get; set; }

   [JsonPropertyName("3324042786545192028")]
   public string _3324042786545192028 { get; set; }

   [JsonPropertyName("4796083806953368783")]
   public string _4796083806953368783 { get; set; }

   [JsonPropertyName("6387239809877632699")]
   public string _6387239809877632699 { get; set; }

   [JsonPropertyName("3568788623063080022")]
   public string _3568788623063080022 { get; set; }

   [JsonPropertyName("2370781826635592334")]
   public string _2370781826635592334 { get; set; }

   [JsonPropertyName("8104571800657589998")]
   public string _8104571800657589998 { get; set; }

   [JsonPropertyName("2801798590497062692")]
   public string _2801798590497062692 { get; set; }

   [JsonPropertyName("7797933948215033146")]
   public string _7797933948215033146 { get; set; }

   [JsonPropertyName("7338982079100636380")]
   public string _7338982079100636380 { get; set; }

   [JsonPropertyName("4588968500034934163")]
   public string _4588968500034934163 { get; set; }

   [JsonPropertyName("1745602955042404343")]
   public string _1745602955042404343 { get; set; }

   [JsonPropertyName("1436300607952182610")]
   public string _1436300607952182610 { get; set; }

   [JsonPropertyName("4816333360084102124")]
   public string _4816333360084102124 { get; set; }

   [JsonPropertyName("7184737878036402816")]
   public string _7184737878036402816 { get; set; }

   [JsonPropertyName("465064014910792230")]
   public string _465064014910792230 { get; set; }

   [JsonPropertyName("4430826934356941336")]
   public string _4430826934356941336 { get; set; }

   [JsonPropertyName("2171656143314698922")]
   public string _2171656143314698922 { get; set; }

   [JsonPropertyName("6077611803229432539")]
   public string _6077611803229432539 { get; set; }

   [JsonPropertyName("3046081102703352411")]
   public string _3046081102703352411 { get; set; }

   [JsonPropertyName("795841039172168358")]
   public string _795841039172168358 { get; set; }

   [JsonPropertyName("8958304354809267325")]
   public string _8958304354809267325 { get; set; }

   [JsonPropertyName("3532133231613529893")]
   public string _3532133231613529893 { get; set; }

   [JsonPropertyName("1806390600419874708")]
   public string _1806390600419874708 { get; set; }

   [JsonPropertyName("5678388119366592897")]
   public string _5678388119366592897 { get; set; }

   [JsonPropertyName("6330992277744849764")]
   public string _6330992277744849764 { get; set; }

   [JsonPropertyName("4483513990014499619")]
   public string _4483513990014499619 { get; set; }

   [JsonPropertyName("8767327063704753895")]
   public string _8767327063704753895 { get; set; }

   [JsonPropertyName("6002415912601630949")]
   public string _6002415912601630949 { get; set; }

   [JsonPropertyName("9124314709512973471")]
   public string _9124314709512973471 { get; set; }

   [JsonPropertyName("839901920017899580")]
   public string _839901920017899580 { get; set; }

   [JsonPropertyName("8069087912783703225")]
   public string _8069087912783703225 { get; set; }

   [JsonPropertyName("2720868640716351104")]
   public string _2720868640716351104 { get; set; }

   [JsonPropertyName("1019313853619637823")]
   public string _1019313853619637823 { get; set; }

   [JsonPropertyName("5981729267311495389")]
   public string _5981729267311495389 { get; set; }

   [JsonPropertyName("6977043011392631585")]
   public string _6977043011392631585 { get; set; }

   [JsonPropertyName("2801662630352062869")]
   public string _2801662630352062869 { get; set; }

   [JsonPropertyName("5488866528830863315")]
   public string _5488866528830863315 { get; set; }

   [JsonPropertyName("7732704582563615220")]
   public string _7732704582563615220 { get; set; }

   [JsonPropertyName("2714047791332526299")]
   public string _2714047791332526299 { get; set; }

   [JsonPropertyName("6870872899800766468")]
   public string _6870872899800766468 { get; set; }

   [JsonPropertyName("4843078013023354528")]
   public string _4843078013023354528 { get; set; }

   [JsonPropertyName("6851094307715581980")]
   public string _6851094307715581980 { get; set; }

   [JsonPropertyName("2788718592844024523")]
   public string _2788718592844024523 { get; set; }

   [JsonPropertyName("2827233633791350200")]
   public string _2827233633791350200 { get; set; }

   [JsonPropertyName("5388231474319653202")]
   public string _5388231474319653202 { get; set; }

   [JsonPropertyName("2018922024247045709")]
   public string _2018922024247045709 { get; set; }

   [JsonPropertyName("6162485240224164776")]
   public string _6162485240224164776 { get; set; }

   [JsonPropertyName("3033623772164647792")]
   public string _3033623772164647792 { get; set; }

   [JsonPropertyName("3086710266646521196")]
   public string _3086710266646521196 { get; set; }

   [JsonPropertyName("3736030409607859459")]
   public string _3736030409607859459 { get; set; }

   [JsonPropertyName("4221728096597716692")]
   public string _4221728096597716692 { get; set; }

   [JsonPropertyName("1733096777634646446")]
   public string _1733096777634646446 { get; set; }

   [JsonPropertyName("4457050887520607731")]
   public string _4457050887520607731 { get; set; }

   [JsonPropertyName("6574370254985643929")]
   public string _6574370254985643929 { get; set; }

   [JsonPropertyName("4858982956805489732")]
   public string _4858982956805489732 { get; set; }

   [JsonPropertyName("3933869802318247182")]
   public string _3933869802318247182 { get; set; }

   [JsonPropertyName("7157670656533761483")]
   public string _7157670656533761483 { get; set; }

   [JsonPropertyName("1735958472345516432")]
   public string _1735958472345516432 { get; set; }

   [JsonPropertyName("1920644009209897454")]
   public string _1920644009209897454 { get; set; }

   [JsonPropertyName("7215499404833392358")]
   public string _7215499404833392358 { get; set; }

   [JsonPropertyName("3352532269388533031")]
   public string _3352532269388533031 { get; set; }

   [JsonPropertyName("3320646569466580415")]
   public string _3320646569466580415 { get; set; }

   [JsonPropertyName("18059788443519731")]
   public string _18059788443519731 { get; set; }

   [JsonPropertyName("4475388981600919467")]
   public string _4475388981600919467 { get; set; }

   [JsonPropertyName("2109651353551967284")]
   public string _2109651353551967284 { get; set; }

   [JsonPropertyName("6321107103325857339")]
   public string _6321107103325857339 { get; set; }

   [JsonPropertyName("4561742755819629425")]
   public string _4561742755819629425 { get; set; }

   [JsonPropertyName("3198518381291726216")]
   public string _3198518381291726216 { get; set; }

   [JsonPropertyName("3913102427146722816")]
   public string _3913102427146722816 { get; set; }

   [JsonPropertyName("2626716223012162598")]
   public string _2626716223012162598 { get; set; }

   [JsonPropertyName("8454366225934026248")]
   public string _8454366225934026248 { get; set; }

   [JsonPropertyName("1318359725837608063")]
   public string _1318359725837608063 { get; set; }

   [JsonPropertyName("5328934844147985012")]
   public string _5328934844147985012 { get; set; }

   [JsonPropertyName("3265598820239672164")]
   public string _3265598820239672164 { get; set; }

   [JsonPropertyName("2019698002164095586")]
   public string _2019698002164095586 { get; set; }

   [JsonPropertyName("3297857582049918050")]
   public string _3297857582049918050 { get; set; }

   [JsonPropertyName("7473060758964842911")]
   public string _7473060758964842911 { get; set; }

   [JsonPropertyName("7553012644167031001")]
   public string _7553012644167031001 { get; set; }

   [JsonPropertyName("3109182129312506604")]
   public string _3109182129312506604 { get; set; }

   [JsonPropertyName("8350271103695259255")]
   public string _8350271103695259255 { get; set; }

   [JsonPropertyName("541714406421093299")]
   public string _541714406421093299 { get; set; }

   [JsonPropertyName("8106487657762790994")]
   public string _8106487657762790994 { get; set; }

   [JsonPropertyName("5736356752412793181")]
   public string _5736356752412793181 { get; set; }

   [JsonPropertyName("3252819434816219633")]
   public string _3252819434816219633 { get; set; }

   [JsonPropertyName("8451441565003313180")]
   public string _8451441565003313180 { get; set; }

   [JsonPropertyName("5314716791135612146")]
   public string _5314716791135612146 { get; set; }

   [JsonPropertyName("8060976976079359371")]
   public string _8060976976079359371 { get; set; }

   [JsonPropertyName("5380633458839987332")]
   public string _5380633458839987332 { get; set; }

   [JsonPropertyName("5674811356228343735")]
   public string _5674811356228343735 { get; set; }

   [JsonPropertyName("6693226735597614905")]
   public string _6693226735597614905 { get; set; }

   [JsonPropertyName("6734876235524842696")]
   public string _6734876235524842696 { get; set; }

   [JsonPropertyName("8297935006131431523")]
   public string _8297935006131431523 { get; set; }

   [JsonPropertyName("7979803069151000083")]
   public string _7979803069151000083 { get; set; }

   [JsonPropertyName("250864025610450196")]
   public string _250864025610450196 { get; set; }

   [JsonPropertyName("8755163580491693401")]
   public string _8755163580491693401 { get; set; }

   [JsonPropertyName("3814325049936640036")]
   public string _3814325049936640036 { get; set; }

   [JsonPropertyName("5567433590852956535")]
   public string _5567433590852956535 { get; set; }

   [JsonPropertyName("4215515168273104122")]
   public string _4215515168273104122 { get; set; }

   [JsonPropertyName("1790730401572460251")]
   public string _1790730401572460251 { get; set; }

   [JsonPropertyName("3408280330392930828")]
   public string _3408280330392930828 { get; set; }

   [JsonPropertyName("4927807585831758632")]
   public string _4927807585831758632 { get; set; }

   [JsonPropertyName("3541296847295738848")]
   public string _3541296847295738848 { get; set; }

   [JsonPropertyName("371451809122317867")]
   public string _371451809122317867 { get; set; }

   [JsonPropertyName("7091086954004173477")]
   public string _7091086954004173477 { get; set; }

   [JsonPropertyName("6226586140168855574")]
   public string _6226586140168855574 { get; set; }

   [JsonPropertyName("4030635222545571326")]
   public string _4030635222545571326 { get; set; }

   [JsonPropertyName("809087617444824841")]
   public string _809087617444824841 { get; set; }

   [JsonPropertyName("6963321549729865964")]
   public string _6963321549729865964 { get; set; }

   [JsonPropertyName("3853237782358030818")]
   public string _3853237782358030818 { get; set; }

   [JsonPropertyName("426087557218608015")]
   public string _426087557218608015 { get; set; }

   [JsonPropertyName("8428636773398573817")]
   public string _8428636773398573817 { get; set; }

   [JsonPropertyName("610449546137361860")]
   public string _610449546137361860 { get; set; }

   [JsonPropertyName("5691124387506299410")]
   public string _5691124387506299410 { get; set; }

   [JsonPropertyName("6343357301680811254")]
   public string _6343357301680811254 { get; set; }

   [JsonPropertyName("5981233621302874481")]
   public string _5981233621302874481 { get; set; }

   [JsonPropertyName("5513482344401194038")]
   public string _5513482344401194038 { get; set; }

   [JsonPropertyName("2497444098736958489")]
   public string _2497444098736958489 { get; set; }

   [JsonPropertyName("4255237919667535562")]
   public string _4255237919667535562 { get; set; }

   [JsonPropertyName("4658365589728748965")]
   public string _4658365589728748965 { get; set; }

   [JsonPropertyName("442657294404839854")]
   public string _442657294404839854 { get; set; }

   [JsonPropertyName("1722692444197794893")]
   public string _1722692444197794893 { get; set; }

   [JsonPropertyName("3468571853619855293")]
   public string _3468571853619855293 { get; set; }

   [JsonPropertyName("4744362730064757850")]
   public string _4744362730064757850 { get; set; }

   [JsonPropertyName("6431725626097549713")]
   public string _6431725626097549713 { get; set; }

   [JsonPropertyName("5269592193666307411")]
   public string _5269592193666307411 { get; set; }

   [JsonPropertyName("4461456520604796212")]
   public string _4461456520604796212 { get; set; }

   [JsonPropertyName("4374589633190318100")]
   public string _4374589633190318100 { get; set; }

   [JsonPropertyName("2649315496646944402")]
   public string _2649315496646944402 { get; set; }

   [JsonPropertyName("7041122590093026330")]
   public string _7041122590093026330 { get; set; }

   [JsonPropertyName("7365854628230649645")]
   public string _7365854628230649645 { get; set; }

   [JsonPropertyName("4670734228757110662")]
   public string _4670734228757110662 { get; set; }

   [JsonPropertyName("7641564574577671276")]
   public string _7641564574577671276 { get; set; }

   [JsonPropertyName("2145197006408098065")]
   public string _2145197006408098065 { get; set; }

   [JsonPropertyName("6966868521296452496")]
   public string _6966868521296452496 { get; set; }

   [JsonPropertyName("8704347880329882843")]
   public string _8704347880329882843 { get; set; }

   [JsonPropertyName("3201578002801212526")]
   public string _3201578002801212526 { get; set; }

   [JsonPropertyName("5439797526027615788")]
   public string _5439797526027615788 { get; set; }

   [JsonPropertyName("3943307294165624430")]
   public string _3943307294165624430 { get; set; }

   [JsonPropertyName("5067319847378042666")]
   public string _5067319847378042666 { get; set; }

   [JsonPropertyName("4090160044021470261")]
   public string _4090160044021470261 { get; set; }

   [JsonPropertyName("8806083857760157505")]
   public string _8806083857760157505 { get; set; }

   [JsonPropertyName("4745384227492520641")]
   public string _4745384227492520641 { get; set; }

   [JsonPropertyName("8776882544723275928")]
   public string _8776882544723275928 { get; set; }

   [JsonPropertyName("7996684040729021439")]
   public string _7996684040729021439 { get; set; }

   [JsonPropertyName("6218975485987782497")]
   public string _6218975485987782497 { get; set; }

   [JsonPropertyName("7688299518940740519")]
   public string _7688299518940740519 { get; set; }

   [JsonPropertyName("2340984635066226745")]
   public string _2340984635066226745 { get; set; }

   [JsonPropertyName("7575119934448914993")]
   public string _7575119934448914993 { get; set; }

   [JsonPropertyName("847285101494318929")]
   public string _847285101494318929 { get; set; }

   [JsonPropertyName("1440123650367228713")]
   public string _1440123650367228713 { get; set; }

   [JsonPropertyName("6319511661711998287")]
   public string _6319511661711998287 { get; set; }

   [JsonPropertyName("5720009279365023347")]
   public string _5720009279365023347 { get; set; }

   [JsonPropertyName("6965425353266645857")]
   public string _6965425353266645857 { get; set; }

   [JsonPropertyName("3639119274047926820")]
   public string _3639119274047926820 { get; set; }

   [JsonPropertyName("5135508869999768972")]
   public string _5135508869999768972 { get; set; }

   [JsonPropertyName("5606832344122511557")]
   public string _5606832344122511557 { get; set; }

   [JsonPropertyName("7181636166627118152")]
   public string _7181636166627118152 { get; set; }

   [JsonPropertyName("1878665585010786557")]
   public string _1878665585010786557 { get; set; }

   [JsonPropertyName("1847339459064126758")]
   public string _1847339459064126758 { get; set; }

   [JsonPropertyName("3257277073349609345")]
   public string _3257277073349609345 { get; set; }

   /// <summary>
   /// The setters are auto-implemented and public and do no checks. Any caller holding the instance
   /// can overwrite a value after loading, including with null or an empty string, and later reads
   /// see that value.
   /// </summary>
   [JsonPropertyName("6404268162916976359")]
   public string _6404268162916976359 { get; set; }

   [JsonPropertyName("6890390462432638253")]
   public string _6890390462432638253 { get; set; }

   [JsonPropertyName("3543311480465004099")]
   public string _3543311480465004099 { get; set; }

   [JsonPropertyName("393272515907295670")]
   public string _393272515907295670 { get; set; }

   [JsonPropertyName("6311850590020265453")]
   public string _6311850590020265453 { get; set; }

   [JsonPropertyName("3727019379376933337")]
   public string _3727019379376933337 { get; set; }

   [JsonPropertyName("372104712865457845")]
   public string _372104712865457845 { get; set; }

   [JsonPropertyName("7761491452130448642")]
   public string _7761491452130448642 { get; set; }

   [JsonPropertyName("6236621972934961524")]
   public string _6236621972934961524 { get; set; }

   [JsonPropertyName("5172308454869312661")]
   public string _5172308454869312661 { get; set; }

   [JsonPropertyName("473233040271241683")]
   public string _473233040271241683 { get; set; }

   [JsonPropertyName("1392956090362322264")]
   public string _1392956090362322264 { get; set; }

   [JsonPropertyName("1869586668182939677")]
   public string _1869586668182939677 { get; set; }

   [JsonPropertyName("7142377288018209199")]
   public string _7142377288018209199 { get; set; }

   /// <summary>
   /// This property and the four after it carry no attribute. Their JSON keys are the C# names,
   /// after any naming policy in the options is applied. With default options, matching is
   /// case-sensitive: "ObdevanMission" binds, but "obdevanMission" does not unless
   /// PropertyNameCaseInsensitive is true.
   /// </summary>
   public string ObdevanMission { get; set; }

   /// <summary>
   /// With JsonNamingPolicy.CamelCase, only the first letter here is lowered, because the next
   /// character is already lowercase. The key read and written becomes "howOBDEVANTracksSanta",
   /// with the uppercase run left as is. A payload that uses "HowOBDEVANTracksSanta" then no longer
   /// binds unless case-insensitive matching is also on.
   /// </summary>
   public string HowOBDEVANTracksSanta { get; set; }

   /// <summary>
   /// Unlike the attributed properties above, these C# names are the JSON keys. Renaming one
   /// changes the key the serializer expects, and existing payloads then leave it null. For
   /// example, renaming OurTeam to Team makes a payload key "OurTeam" bind to nothing.
   /// </summary>
   public string OurTeam { get; set; }

   /// <summary>
   /// Adding a JsonPropertyName attribute to one of these would move binding from the C# name to
   /// the attribute text. Payloads still using the old key would then leave the property null,
   /// since no fallback to the C# name remains.
   /// </summary>
   public string WhyOBDEVANTracksSanta { get; set; }

   /// <summary>
   /// Like every other property, this one stays null when its key is missing or when its JSON value
   /// is null. An explicit JSON null sets it to null rather than raising an error.
   /// </summary>
   public string ParticipateVirtualOperation { get; set; }
}
