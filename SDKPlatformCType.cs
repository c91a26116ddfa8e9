/*
 * Bit-flag identifiers for SDK channels: most members hold one bit so they can be combined and
 * tested bitwise, while some members reuse existing bits.
 */
using System;

[Flags]
public enum SDKPlatformCType
{
	OutNoSDK 		= 1 << 0,
	uc 				= 1 << 1,
	XyzzBaidu		= 1 << 2,
	CyQQ			= 1 << 3,
	LxQQ			= 1 << 4,
	LsyQQ			= 1 << 5,
	shenqi			= 1 << 6,
	WeiUU			= 1 << 7,
	JjEfun			= 1 << 8,
	Quick			= 1 << 9,
	baidu			= 1 << 10,		//百度
	LeWan			= 1 << 11,
	EFun			= 1 << 12,
	XyzzQQ			= 1 << 13,
	ljapp 			= 1 << 14,		//联众
	soha 			= 1 << 15,
	syg 			= 1 << 16,
	mumayi 			= 1 << 17,		//木蚂蚁
    TanWan          = 1 << 18,
    /// <summary>
    /// Bit 18 plus bit 0, so this equals TanWan | OutNoSDK; TanWan51 (bit 18 plus 3) also carries
    /// uc.
    /// </summary>
    TanWanDW        = 1 << 18 | 1,
    TanWanMS        = 1 << 18 | 1 << 1,
    TanWan51        = 1 << 18 | 3,
	OPPO 			= 1 << 19,		//OPPO
	yyw 			= 1 << 20,		//YYW
    huawei          = 1 << 21,      //华为
    mi              = 1 << 22,      //小米
    qihoo           = 1 << 23,      //奇虎360
    Vivo            = 1 << 24,      //Vivo
    QQ              = 1 << 25,
    YY              = 1 << 26,      //yy渠道
    dayu            = 1 << 27,      //大鱼
    JiuBang         = 1 << 28,      //酒伴渠道


    /// <summary>
    /// Equals yyw | OutNoSDK; QuXun, easou and junhai also reuse bit 20 with low bits, e.g. junhai
    /// is yyw | XyzzBaidu.
    /// </summary>
    zhidian         = 1 << 20 | 1,



    /// <summary>
    /// Union of five single-bit members, value 31 (1+2+4+8+16).
    /// </summary>
    ZSY             = OutNoSDK | uc | XyzzBaidu | CyQQ | LxQQ,


    QuXun           = 1 << 20 | 2,    //趣讯
    FeiYue          = OutNoSDK | LsyQQ,


    easou           = 1 << 20 | 3,    //亿搜

    junhai          = 1 << 20 | 4,    //君海游戏


}
