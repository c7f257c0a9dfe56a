// The character data: gstrHanzi[n] holds the characters of n Kangxi strokes, gstrHanziShuju[n]
// their records 拼音,五行,性别,字义 in the same order, joined by '|'.
namespace EastName;

using System.Linq;

internal sealed partial class ModHanzi
{
	/// <summary>
	/// Runs before any funcHanzi method, since those methods write into the two arrays made here.
	/// Each slot starts as the empty string, so a stroke count with no characters gives IndexOf −1
	/// in funcBihua rather than failing on null.
	/// </summary>
	private static void InitStaticFields()
	{
		// There is one slot per stroke count from 0 to cMostBihuashu, so gstrHanzi[n] is read with
		// the stroke count n itself. Slot 0 stays empty and funcBihua never reads it. funcHanzi20
		// writes slot 24, so cMostBihuashu has to be at least 24.
		gstrHanzi = Enumerable.Repeat("", NameShujv.cMostBihuashu + 1).ToArray();
		gstrHanziShuju = Enumerable.Repeat("", NameShujv.cMostBihuashu + 1).ToArray();
	}

	private void funcHanzi1()
	{
		// Position i in gstrHanzi[n] pairs with the i-th '|' record: funcBihua takes the
		// character's IndexOf and returns Split('|')[i]. A character inserted here therefore needs
		// its record inserted at the same place.
		gstrHanzi[1] = "一";
		// Records are split on ',', so no field may hold a comma or '|'. Readers take field [1] as
		// 五行 and [3] as 字义, and funcZiShuju puts the stroke count in front, which moves 五行 to [2].
		gstrHanziShuju[1] = "yi1,土,通,第一";
	}

	private void funcHanzi2()
	{
		gstrHanzi[2] = "丁二";
		// For example, 二 is at position 1 of "丁二", so its record is the second one, er4,土,通,数二,
		// and funcBihua returns 2.
		gstrHanziShuju[2] = "ding1,火,通,壮丁|er4,土,通,数二";
	}

	private void funcHanzi3()
	{
		gstrHanzi[3] = "于上子小三山";
		// The 拼音 field ends in a tone digit from 1 to 4.
		gstrHanziShuju[3] = "yu2,土,通,往于|shang4,金,通,上方|zi3,金,通,子嗣|xiao3,金,通,小巧|san1,金,通,数三|shan1,土,男,高山";
	}

	private void funcHanzi4()
	{
		gstrHanzi[4] = "王方尹毛孔文天中仁月丹心四才水木元";
		// Counts follow the Kangxi forms: 水 is 4 here, and a character with the 氵 side counts that
		// side as 水, so 江 is 3 + 4 = 7.
		gstrHanziShuju[4] = "wang2,金,通,君王|fang1,水,通,方正|yin3,土,通,治理|mao2,水,通,毛发|kong3,木,通,孔洞|wen2,土,通,文采|tian1,火,男,天空|zhong1,金,通,中正|ren2,金,男,仁爱|yue4,土,女,月亮|dan1,火,通,丹红|xin1,金,通,心灵|si4,金,通,数四|cai2,金,男,才能|shui3,水,通,流水|mu4,木,通,树木|yuan2,土,男,元始";
	}

	private void funcHanzi5()
	{
		gstrHanzi[5] = "田石付白史司平永民可冬五世正生玉立";
		gstrHanziShuju[5] = "tian2,土,通,田地|shi2,土,通,石头|fu4,水,通,交付|bai2,水,通,洁白|shi3,金,通,历史|si1,金,通,主管|ping2,水,通,平安|yong3,水,通,长久|min2,水,通,人民|ke3,木,通,可以|dong1,火,通,冬天|wu3,土,通,数五|shi4,金,男,世代|zheng4,金,男,正直|sheng1,金,通,生长|yu4,金,女,美玉|li4,火,男,站立";
	}

	private void funcHanzi6()
	{
		gstrHanzi[6] = "朱任向宇帆旭光安冰六好";
		gstrHanziShuju[6] = "zhu1,土,通,朱红|ren2,金,通,担当|xiang4,火,通,方向|yu3,土,男,宇宙|fan1,水,男,船帆|xu4,火,男,旭日|guang1,木,通,光明|an1,土,通,平安|bing1,水,女,冰清|liu4,火,通,数六|hao3,木,通,美好";
	}

	private void funcHanzi7()
	{
		gstrHanzi[7] = "李吴何宋余杜吕江甫志成宏辰秀彤七佑孝良";
		// lv3 writes ü as v.
		gstrHanziShuju[7] = "li3,木,通,李树|wu2,土,通,古国名|he2,木,通,疑问|song4,金,通,宋朝|yu2,土,通,多余|du4,木,通,杜绝|lv3,火,通,音律|jiang1,水,通,江河|fu3,水,通,美男|zhi4,金,男,志向|cheng2,金,男,成功|hong2,木,男,宏大|chen2,金,通,时辰|xiu4,木,女,秀丽|tong2,火,通,红色|qi1,金,通,数七|you4,土,男,保佑|xiao4,金,通,孝顺|liang2,火,通,良善";
	}

	private void funcHanzi8()
	{
		gstrHanzi[8] = "周林沈汪金孟武官东明建岩昊坤昌欣佳雨青妮和八长禹宗承忠";
		gstrHanziShuju[8] = "zhou1,金,通,周全|lin2,木,通,树林|shen3,水,通,深沉|wang1,水,通,水深广|jin1,金,通,金子|meng4,水,通,居首|wu3,土,男,威武|guan1,木,通,官员|dong1,木,通,东方|ming2,火,通,光明|jian4,金,男,建立|yan2,土,男,岩石|hao4,火,男,广大天空|kun1,土,通,大地|chang1,火,男,昌盛|xin1,金,通,欣喜|jia1,金,通,美好|yu3,水,通,雨水|qing1,金,通,青色|ni1,火,女,女孩|he2,木,通,和谐|ba1,水,通,数八|zhang3,金,通,长久|yu3,土,男,古帝禹|zong1,金,男,祖宗|cheng2,金,男,继承|zhong1,金,男,忠诚";
	}

	private void funcHanzi9()
	{
		gstrHanzi[9] = "肖姚姜韦段侯皇军勇飞波俊帅星亮思奕彦信红怡妍春秋九泉河泓美";
		gstrHanziShuju[9] = "xiao4,金,通,相似|yao2,土,通,美好|jiang1,木,通,生姜|wei2,土,通,熟皮|duan4,火,通,段落|hou2,木,通,侯爵|huang2,木,通,君皇|jun1,金,男,军队|yong3,土,男,勇敢|fei1,水,男,飞翔|bo1,水,通,水波|jun4,金,男,俊秀|shuai4,金,男,统帅|xing1,火,通,星辰|liang4,火,男,明亮|si1,金,通,思考|yi4,土,通,神采奕奕|yan4,土,男,贤士|xin4,金,通,诚信|hong2,木,女,红色|yi2,土,女,和悦|yan2,土,女,美丽|chun1,火,通,春天|qiu1,金,通,秋天|jiu3,金,通,数九|quan2,水,通,泉水|he2,水,通,河流|hong2,水,通,水深|mei3,水,女,美好";
	}

	private void funcHanzi10()
	{
		gstrHanzi[10] = "徐孙马高唐袁夏秦徒容刚峰家轩哲航宸致芳娜娟玲倩珊十书洋流晋真";
		// 玲 counts its 王 side as 玉, so it is 5 + 5 = 10.
		gstrHanziShuju[10] = "xu2,金,通,舒缓|sun1,金,通,子孙|ma3,水,通,骏马|gao1,木,通,高大|tang2,火,通,唐朝|yuan2,土,通,长衣|xia4,金,通,夏季|qin2,木,通,秦朝|tu2,火,通,门徒|rong2,金,通,容纳|gang1,木,男,刚强|feng1,土,男,山峰|jia1,金,通,家庭|xuan1,金,男,高车|zhe2,金,男,哲理|hang2,木,男,航行|chen2,金,男,帝王居所|zhi4,金,通,达到|fang1,木,女,芳香|na4,火,女,婀娜|juan1,金,女,秀美|ling2,金,女,玉声|qian4,金,女,俏丽|shan1,金,女,珊瑚|shi2,金,通,数十|shu1,金,通,书籍|yang2,水,通,海洋|liu2,水,通,流水|jin4,火,男,晋升|zhen1,金,通,真诚";
	}

	private void funcHanzi11()
	{
		gstrHanzi[11] = "张胡梁许曹崔范闫伟强斌浩健国海晨康振彬梓敏梅雪悦婉曼婕若英祥乾";
		// 张 stands under the 11 strokes of its traditional form 張, not the 7 of the simplified
		// one.
		gstrHanziShuju[11] = "zhang1,金,通,张开|hu2,木,通,胡须|liang2,木,通,栋梁|xu3,金,通,允许|cao2,金,通,官署|cui1,土,通,高峻|fan4,木,通,模范|yan2,土,通,里巷门|wei3,土,男,伟大|qiang2,金,男,强健|bin1,水,男,文武兼备|hao4,水,男,浩大|jian4,金,男,健康|guo2,木,男,国家|hai3,水,男,大海|chen2,火,通,清晨|kang1,木,通,安康|zhen4,金,男,振兴|bin1,水,男,文质彬彬|zi3,木,通,梓树|min3,水,通,敏捷|mei2,木,女,梅花|xue3,水,女,白雪|yue4,土,通,喜悦|wan3,土,女,温婉|man4,火,女,柔美|jie2,金,女,美好|ruo4,木,女,如若|ying1,木,通,英华|xiang2,金,通,吉祥|qian2,金,男,乾坤";
	}

	private void funcHanzi12()
	{
		gstrHanzi[12] = "黄冯彭曾程邱贺邵覃杰超凯博然翔皓钧盛智婷晶媛涵晴岚茜清雅淑惠云尧舜善";
		// When a character is listed under more than one stroke count, funcBihua searches from 1
		// upward and returns the smallest. Within one string, IndexOf takes the first place.
		gstrHanziShuju[12] = "huang2,木,通,黄色|feng2,水,通,姓氏|peng2,水,通,盛多|zeng1,金,通,曾经|cheng2,木,通,规程|qiu1,金,通,山丘|he4,木,通,祝贺|shao4,金,通,高尚|tan2,火,通,深广|jie2,金,男,杰出|chao1,金,男,超越|kai3,木,男,凯旋|bo2,水,男,广博|ran2,火,通,如此|xiang2,金,男,飞翔|hao4,木,男,洁白明亮|jun1,金,男,重量|sheng4,金,男,兴盛|zhi4,火,男,智慧|ting2,火,女,婷婷|jing1,火,女,明亮|yuan4,土,女,美女|han2,水,通,包涵|qing2,火,女,晴朗|lan2,土,女,山岚|qian4,木,女,茜草|qing1,水,通,清澈|ya3,土,女,雅致|shu1,水,女,贤淑|hui4,木,女,恩惠|yun2,水,通,云彩|yao2,土,男,古帝尧|shun4,金,男,古帝舜|shan4,金,通,善良";
	}

	private void funcHanzi13()
	{
		gstrHanzi[13] = "杨贾雷莫汤晖楠义莉琳琪诗琴新湖";
		gstrHanziShuju[13] = "yang2,木,通,杨柳|jia3,金,通,商贾|lei2,水,通,雷霆|mo4,木,通,不要|tang1,水,通,热水|hui1,火,男,日光|nan2,木,通,楠木|yi4,土,男,正义|li4,木,女,茉莉|lin2,金,女,美玉|qi2,金,女,美玉|shi1,金,通,诗歌|qin2,金,女,琴瑟|xin1,金,通,新颖|hu2,水,通,湖泊";
	}

	private void funcHanzi14()
	{
		gstrHanzi[14] = "赵廖熊郝华宁荣福瑞睿诚铭嘉豪源萍菲梦嫣语";
		gstrHanziShuju[14] = "zhao4,金,通,古国名|liao4,火,通,姓氏|xiong2,火,通,熊罴|hao3,木,通,姓氏|hua2,木,通,华美|ning2,火,通,安宁|rong2,木,通,荣耀|fu2,水,通,福气|rui4,金,通,祥瑞|rui4,金,男,睿智|cheng2,金,通,诚实|ming2,金,男,铭记|jia1,金,通,美好|hao2,木,男,豪杰|yuan2,水,通,源头|ping2,木,女,浮萍|fei1,木,女,芳菲|meng4,水,女,梦想|yan1,土,女,嫣然|yu3,土,通,言语";
	}

	private void funcHanzi15()
	{
		gstrHanzi[15] = "刘郭董叶黎万欧葛慕磊辉德锋毅逸慧瑶萱莹乐汉贤";
		// 刘 likewise counts as 劉, which gives 15.
		gstrHanziShuju[15] = "liu2,火,通,斧钺|guo1,木,通,外城|dong3,木,通,督导|ye4,木,通,树叶|li2,火,通,众多|wan4,木,通,万千|ou1,土,通,姓氏|ge2,木,通,葛布|mu4,水,通,仰慕|lei3,土,男,光明磊落|hui1,木,男,光辉|de2,火,男,品德|feng1,金,男,锋芒|yi4,土,男,坚毅|yi4,土,男,安逸|hui4,木,通,智慧|yao2,金,女,美玉|xuan1,木,女,萱草|ying2,金,女,晶莹|le4,木,通,快乐|han4,水,男,汉族|xian2,金,通,贤能";
	}

	private void funcHanzi16()
	{
		gstrHanzi[16] = "陈潘卢陆龙陶钱诸达静燕颖洁蓉瑾晓学润";
		// 陈 counts as 陳 with its 阝 taken as 阜, which gives 8 + 8 = 16.
		gstrHanziShuju[16] = "chen2,金,通,陈列|pan1,水,通,淘米水|lu2,火,通,黑色|lu4,火,通,陆地|long2,火,男,神龙|tao2,火,通,陶器|qian2,金,通,钱财|zhu1,金,通,众多|da2,火,男,通达|jing4,金,女,安静|yan4,火,女,燕子|ying3,木,通,聪颖|jie2,水,女,洁净|rong2,木,女,芙蓉|jin3,金,女,美玉|xiao3,火,通,破晓|xue2,金,通,学问|run4,水,通,滋润";
	}

	private void funcHanzi17()
	{
		gstrHanzi[17] = "谢韩蒋蔡魏钟邹阳泽鸿骏远霞璐";
		gstrHanziShuju[17] = "xie4,金,通,感谢|han2,木,通,古国名|jiang3,木,通,菰草|cai4,木,通,大龟|wei4,土,通,高大|zhong1,金,通,钟鼓|zou1,金,通,古国名|yang2,土,男,阳光|ze2,水,通,恩泽|hong2,木,男,鸿雁|jun4,金,男,骏马|yuan3,土,男,远大|xia2,水,女,彩霞|lu4,金,女,美玉";
	}

	private void funcHanzi18()
	{
		gstrHanzi[18] = "戴涛礼蕊";
		gstrHanziShuju[18] = "dai4,火,通,拥戴|tao1,水,男,波涛|li3,火,通,礼仪|rui3,木,女,花蕊";
	}

	private void funcHanzi19()
	{
		gstrHanzi[19] = "郑邓谭薛鹏丽薇蕾";
		gstrHanziShuju[19] = "zheng4,金,通,郑重|deng4,火,通,姓氏|tan2,火,通,谈论|xue1,木,通,草名|peng2,水,男,大鹏|li4,火,女,美丽|wei1,木,女,蔷薇|lei3,木,女,花蕾";
	}

	private void funcHanzi20()
	{
		gstrHanzi[20] = "罗严腾馨露继";
		gstrHanziShuju[20] = "luo1,火,通,罗网|yan2,土,通,严谨|teng2,火,男,腾飞|xin1,金,女,馨香|lu4,水,女,露水|ji4,金,男,继承";
		// Stroke counts 21 to 24 have no method of their own and are filled here along with 20.
		// Any count up to cMostBihuashu that is left out keeps the empty string set in
		// InitStaticFields.
		gstrHanzi[21] = "顾";
		gstrHanziShuju[21] = "gu4,木,通,照顾";
		gstrHanzi[22] = "苏龚";
		gstrHanziShuju[22] = "su1,木,通,复苏|gong1,木,通,恭敬";
		gstrHanzi[23] = "兰";
		gstrHanziShuju[23] = "lan2,木,女,兰花";
		gstrHanzi[24] = "鑫艳";
		gstrHanziShuju[24] = "xin1,金,男,财富兴盛|yan4,土,女,艳丽";
	}
}
