using System.Runtime.InteropServices;
using System.Text;

namespace App.Resources
{


    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable
    {
        internal static byte[] encodedBytes;
        internal static string[] cachedStrings;

        private static string Decode(int index, int offset, int length)
        {
            string value = Encoding.UTF8.GetString(encodedBytes, offset, length);
            cachedStrings[index] = value;
            return value;
        }

        public static string GetString0()
        {
            return cachedStrings[0] ?? Decode(0, 0, 0);
        }

        public static string GetString1()
        {
            return cachedStrings[1] ?? Decode(1, 0, 3);
        }

        public static string GetString2()
        {
            return cachedStrings[2] ?? Decode(2, 3, 3);
        }

        public static string GetString3()
        {
            return cachedStrings[3] ?? Decode(3, 6, 3);
        }

        public static string GetString4()
        {
            return cachedStrings[4] ?? Decode(4, 9, 5);
        }

        public static string GetString5()
        {
            return cachedStrings[5] ?? Decode(5, 14, 3);
        }

        public static string GetString6()
        {
            return cachedStrings[6] ?? Decode(6, 17, 5);
        }

        public static string GetString7()
        {
            return cachedStrings[7] ?? Decode(7, 22, 4);
        }

        public static string GetString8()
        {
            return cachedStrings[8] ?? Decode(8, 26, 6);
        }

        public static string GetString9()
        {
            return cachedStrings[9] ?? Decode(9, 32, 6);
        }

        public static string GetString10()
        {
            return cachedStrings[10] ?? Decode(10, 38, 4);
        }

        public static string GetString11()
        {
            return cachedStrings[11] ?? Decode(11, 42, 8);
        }

        public static string GetString12()
        {
            return cachedStrings[12] ?? Decode(12, 50, 8);
        }

        public static string GetString13()
        {
            return cachedStrings[13] ?? Decode(13, 58, 6);
        }

        public static string GetString14()
        {
            return cachedStrings[14] ?? Decode(14, 64, 12);
        }

        public static string GetString15()
        {
            return cachedStrings[15] ?? Decode(15, 76, 10);
        }

        public static string GetString16()
        {
            return cachedStrings[16] ?? Decode(16, 86, 10);
        }

        public static string GetString17()
        {
            return cachedStrings[17] ?? Decode(17, 96, 10);
        }

        public static string GetString18()
        {
            return cachedStrings[18] ?? Decode(18, 106, 3);
        }

        public static string GetString19()
        {
            return cachedStrings[19] ?? Decode(19, 109, 8);
        }

        public static string GetString20()
        {
            return cachedStrings[20] ?? Decode(20, 117, 10);
        }

        public static string GetString21()
        {
            return cachedStrings[21] ?? Decode(21, 127, 10);
        }

        public static string GetString22()
        {
            return cachedStrings[22] ?? Decode(22, 137, 11);
        }

        public static string GetString23()
        {
            return cachedStrings[23] ?? Decode(23, 148, 9);
        }

        public static string GetString24()
        {
            return cachedStrings[24] ?? Decode(24, 157, 12);
        }

        public static string GetString25()
        {
            return cachedStrings[25] ?? Decode(25, 169, 1);
        }

        public static string GetString26()
        {
            return cachedStrings[26] ?? Decode(26, 170, 12);
        }

        public static string GetString27()
        {
            return cachedStrings[27] ?? Decode(27, 182, 11);
        }

        public static string GetString28()
        {
            return cachedStrings[28] ?? Decode(28, 193, 8);
        }

        public static string GetString29()
        {
            return cachedStrings[29] ?? Decode(29, 201, 17);
        }

        public static string GetString30()
        {
            return cachedStrings[30] ?? Decode(30, 218, 20);
        }

        public static string GetString31()
        {
            return cachedStrings[31] ?? Decode(31, 238, 9);
        }

        public static string GetString32()
        {
            return cachedStrings[32] ?? Decode(32, 247, 26);
        }

        public static string GetString33()
        {
            return cachedStrings[33] ?? Decode(33, 273, 8);
        }

        public static string GetString34()
        {
            return cachedStrings[34] ?? Decode(34, 281, 26);
        }

        public static string GetString35()
        {
            return cachedStrings[35] ?? Decode(35, 307, 19);
        }

        public static string GetString36()
        {
            return cachedStrings[36] ?? Decode(36, 326, 28);
        }

        public static string GetString37()
        {
            return cachedStrings[37] ?? Decode(37, 354, 2);
        }

        public static string GetString38()
        {
            return cachedStrings[38] ?? Decode(38, 356, 4);
        }

        public static string GetString39()
        {
            return cachedStrings[39] ?? Decode(39, 360, 8);
        }

        public static string GetString40()
        {
            return cachedStrings[40] ?? Decode(40, 368, 7);
        }

        public static string GetString41()
        {
            return cachedStrings[41] ?? Decode(41, 375, 4);
        }

        public static string GetString42()
        {
            return cachedStrings[42] ?? Decode(42, 379, 11);
        }

        public static string GetString43()
        {
            return cachedStrings[43] ?? Decode(43, 390, 9);
        }

        public static string GetString44()
        {
            return cachedStrings[44] ?? Decode(44, 399, 4);
        }

        public static string GetString45()
        {
            return cachedStrings[45] ?? Decode(45, 403, 8);
        }

        public static string GetString46()
        {
            return cachedStrings[46] ?? Decode(46, 411, 4);
        }

        public static string GetString47()
        {
            return cachedStrings[47] ?? Decode(47, 415, 10);
        }

        public static string GetString48()
        {
            return cachedStrings[48] ?? Decode(48, 425, 4);
        }

        public static string GetString49()
        {
            return cachedStrings[49] ?? Decode(49, 429, 1);
        }

        public static string GetString50()
        {
            return cachedStrings[50] ?? Decode(50, 430, 6);
        }

        public static string GetString51()
        {
            return cachedStrings[51] ?? Decode(51, 436, 5);
        }

        public static string GetString52()
        {
            return cachedStrings[52] ?? Decode(52, 441, 12);
        }

        public static string GetString53()
        {
            return cachedStrings[53] ?? Decode(53, 453, 1);
        }

        public static string GetString54()
        {
            return cachedStrings[54] ?? Decode(54, 454, 6);
        }

        public static string GetString55()
        {
            return cachedStrings[55] ?? Decode(55, 460, 6);
        }

        public static string GetString56()
        {
            return cachedStrings[56] ?? Decode(56, 466, 6);
        }

        public static string GetString57()
        {
            return cachedStrings[57] ?? Decode(57, 472, 6);
        }

        public static string GetString58()
        {
            return cachedStrings[58] ?? Decode(58, 478, 6);
        }

        public static string GetString59()
        {
            return cachedStrings[59] ?? Decode(59, 484, 6);
        }

        public static string GetString60()
        {
            return cachedStrings[60] ?? Decode(60, 490, 3);
        }

        public static string GetString61()
        {
            return cachedStrings[61] ?? Decode(61, 493, 20);
        }

        public static string GetString62()
        {
            return cachedStrings[62] ?? Decode(62, 513, 17);
        }

        public static string GetString63()
        {
            return cachedStrings[63] ?? Decode(63, 530, 17);
        }

        public static string GetString64()
        {
            return cachedStrings[64] ?? Decode(64, 547, 2);
        }

        public static string GetString65()
        {
            return cachedStrings[65] ?? Decode(65, 549, 2);
        }

        public static string GetString66()
        {
            return cachedStrings[66] ?? Decode(66, 551, 2);
        }

        public static string GetString67()
        {
            return cachedStrings[67] ?? Decode(67, 553, 6);
        }

        public static string GetString68()
        {
            return cachedStrings[68] ?? Decode(68, 559, 5);
        }

        public static string GetString69()
        {
            return cachedStrings[69] ?? Decode(69, 564, 2);
        }

        public static string GetString70()
        {
            return cachedStrings[70] ?? Decode(70, 566, 9);
        }

        public static string GetString71()
        {
            return cachedStrings[71] ?? Decode(71, 575, 6);
        }

        public static string GetString72()
        {
            return cachedStrings[72] ?? Decode(72, 581, 8);
        }

        public static string GetString73()
        {
            return cachedStrings[73] ?? Decode(73, 589, 24);
        }

        public static string GetString74()
        {
            return cachedStrings[74] ?? Decode(74, 613, 10);
        }

        public static string GetString75()
        {
            return cachedStrings[75] ?? Decode(75, 623, 6);
        }

        public static string GetString76()
        {
            return cachedStrings[76] ?? Decode(76, 629, 29);
        }

        public static string GetString77()
        {
            return cachedStrings[77] ?? Decode(77, 658, 6);
        }

        public static string GetString78()
        {
            return cachedStrings[78] ?? Decode(78, 664, 29);
        }

        public static string GetString79()
        {
            return cachedStrings[79] ?? Decode(79, 693, 9);
        }

        public static string GetString80()
        {
            return cachedStrings[80] ?? Decode(80, 702, 7);
        }

        public static string GetString81()
        {
            return cachedStrings[81] ?? Decode(81, 709, 11);
        }

        public static string GetString82()
        {
            return cachedStrings[82] ?? Decode(82, 720, 6);
        }

        public static string GetString83()
        {
            return cachedStrings[83] ?? Decode(83, 726, 21);
        }

        public static string GetString84()
        {
            return cachedStrings[84] ?? Decode(84, 747, 16);
        }

        public static string GetString85()
        {
            return cachedStrings[85] ?? Decode(85, 763, 7);
        }

        public static string GetString86()
        {
            return cachedStrings[86] ?? Decode(86, 770, 32);
        }

        public static string GetString87()
        {
            return cachedStrings[87] ?? Decode(87, 802, 3);
        }

        public static string GetString88()
        {
            return cachedStrings[88] ?? Decode(88, 805, 17);
        }

        public static string GetString89()
        {
            return cachedStrings[89] ?? Decode(89, 822, 6);
        }

        public static string GetString90()
        {
            return cachedStrings[90] ?? Decode(90, 828, 20);
        }

        public static string GetString91()
        {
            return cachedStrings[91] ?? Decode(91, 848, 17);
        }

        public static string GetString92()
        {
            return cachedStrings[92] ?? Decode(92, 865, 15);
        }

        public static string GetString93()
        {
            return cachedStrings[93] ?? Decode(93, 880, 16);
        }

        public static string GetString94()
        {
            return cachedStrings[94] ?? Decode(94, 896, 7);
        }

        public static string GetString95()
        {
            return cachedStrings[95] ?? Decode(95, 903, 30);
        }

        public static string GetString96()
        {
            return cachedStrings[96] ?? Decode(96, 933, 24);
        }

        public static string GetString97()
        {
            return cachedStrings[97] ?? Decode(97, 957, 23);
        }

        public static string GetString98()
        {
            return cachedStrings[98] ?? Decode(98, 980, 24);
        }

        public static string GetString99()
        {
            return cachedStrings[99] ?? Decode(99, 1004, 16);
        }

        public static string GetString100()
        {
            return cachedStrings[100] ?? Decode(100, 1020, 24);
        }

        public static string GetString101()
        {
            return cachedStrings[101] ?? Decode(101, 1044, 10);
        }

        public static string GetString102()
        {
            return cachedStrings[102] ?? Decode(102, 1054, 7);
        }

        public static string GetString103()
        {
            return cachedStrings[103] ?? Decode(103, 1061, 7);
        }

        public static string GetString104()
        {
            return cachedStrings[104] ?? Decode(104, 1068, 8);
        }

        public static string GetString105()
        {
            return cachedStrings[105] ?? Decode(105, 1076, 8);
        }

        public static string GetString106()
        {
            return cachedStrings[106] ?? Decode(106, 1084, 7);
        }

        public static string GetString107()
        {
            return cachedStrings[107] ?? Decode(107, 1091, 8);
        }

        public static string GetString108()
        {
            return cachedStrings[108] ?? Decode(108, 1099, 22);
        }

        public static string GetString109()
        {
            return cachedStrings[109] ?? Decode(109, 1121, 8);
        }

        public static string GetString110()
        {
            return cachedStrings[110] ?? Decode(110, 1129, 5);
        }

        public static string GetString111()
        {
            return cachedStrings[111] ?? Decode(111, 1134, 17);
        }

        public static string GetString112()
        {
            return cachedStrings[112] ?? Decode(112, 1151, 31);
        }

        public static string GetString113()
        {
            return cachedStrings[113] ?? Decode(113, 1182, 16);
        }

        public static string GetString114()
        {
            return cachedStrings[114] ?? Decode(114, 1198, 14);
        }

        public static string GetString115()
        {
            return cachedStrings[115] ?? Decode(115, 1212, 9);
        }

        public static string GetString116()
        {
            return cachedStrings[116] ?? Decode(116, 1221, 9);
        }

        public static string GetString117()
        {
            return cachedStrings[117] ?? Decode(117, 1230, 44);
        }

        public static string GetString118()
        {
            return cachedStrings[118] ?? Decode(118, 1274, 9);
        }

        public static string GetString119()
        {
            return cachedStrings[119] ?? Decode(119, 1283, 62);
        }

        public static string GetString120()
        {
            return cachedStrings[120] ?? Decode(120, 1345, 10);
        }

        public static string GetString121()
        {
            return cachedStrings[121] ?? Decode(121, 1355, 67);
        }

        public static string GetString122()
        {
            return cachedStrings[122] ?? Decode(122, 1422, 6);
        }

        public static string GetString123()
        {
            return cachedStrings[123] ?? Decode(123, 1428, 3);
        }

        public static string GetString124()
        {
            return cachedStrings[124] ?? Decode(124, 1431, 15);
        }

        public static string GetString125()
        {
            return cachedStrings[125] ?? Decode(125, 1446, 7);
        }

        public static string GetString126()
        {
            return cachedStrings[126] ?? Decode(126, 1453, 21);
        }

        public static string GetString127()
        {
            return cachedStrings[127] ?? Decode(127, 1474, 7);
        }

        public static string GetString128()
        {
            return cachedStrings[128] ?? Decode(128, 1481, 21);
        }

        public static string GetString129()
        {
            return cachedStrings[129] ?? Decode(129, 1502, 11);
        }

        public static string GetString130()
        {
            return cachedStrings[130] ?? Decode(130, 1513, 16);
        }

        public static string GetString131()
        {
            return cachedStrings[131] ?? Decode(131, 1529, 10);
        }

        public static string GetString132()
        {
            return cachedStrings[132] ?? Decode(132, 1539, 8);
        }

        public static string GetString133()
        {
            return cachedStrings[133] ?? Decode(133, 1547, 12);
        }

        public static string GetString134()
        {
            return cachedStrings[134] ?? Decode(134, 1559, 30);
        }

        public static string GetString135()
        {
            return cachedStrings[135] ?? Decode(135, 1589, 19);
        }

        public static string GetString136()
        {
            return cachedStrings[136] ?? Decode(136, 1608, 7);
        }

        public static string GetString137()
        {
            return cachedStrings[137] ?? Decode(137, 1615, 9);
        }

        public static string GetString138()
        {
            return cachedStrings[138] ?? Decode(138, 1624, 22);
        }

        public static string GetString139()
        {
            return cachedStrings[139] ?? Decode(139, 1646, 25);
        }

        public static string GetString140()
        {
            return cachedStrings[140] ?? Decode(140, 1671, 4);
        }

        public static string GetString141()
        {
            return cachedStrings[141] ?? Decode(141, 1675, 7);
        }

        public static string GetString142()
        {
            return cachedStrings[142] ?? Decode(142, 1682, 26);
        }

        public static string GetString143()
        {
            return cachedStrings[143] ?? Decode(143, 1708, 6);
        }

        public static string GetString144()
        {
            return cachedStrings[144] ?? Decode(144, 1714, 31);
        }

        static StringTable()
        {
            cachedStrings = new string[145];
            encodedBytes = new byte[] { 233, 152, 236, 228, 239, 255, 237, 238, 227, 226, 227, 224, 226, 234, 233, 224, 234, 250, 251, 248, 250, 250, 236, 243, 251, 247, 224, 253, 248, 227, 135, 241, 239, 232, 251, 234, 239, 235, 205, 206, 195, 199, 194, 243, 239, 228, 247, 198, 219, 223, 219, 240, 232, 246, 240, 189, 161, 215, 221, 240, 230, 183, 167, 209, 171, 153, 139, 129, 135, 155, 137, 142, 150, 150, 146, 132, 171, 130, 135, 141, 155, 149, 145, 154, 159, 147, 185, 145, 151, 144, 132, 131, 159, 148, 149, 153, 139, 190, 188, 166, 141, 142, 136, 237, 142, 151, 144, 136, 130, 151, 168, 164, 180, 175, 248, 234, 154, 140, 168, 175, 167, 176, 164, 164, 164, 182, 184, 156, 68, 88, 92, 72, 66, 67, 104, 68, 80, 101, 85, 77, 74, 113, 65, 87, 73, 82, 87, 87, 124, 77, 85, 94, 65, 112, 113, 117, 22, 85, 70, 92, 105, 120, 107, 104, 106, 33, 105, 117, 103, 95, 65, 98, 103, 99, 72, 106, 121, 122, 108, 112, 113, 113, 76, 111, 125, 119, 101, 114, 98, 89, 117, 120, 15, 10, 11, 8, 10, 65, 9, 21, 7, 2, 3, 2, 9, 21, 1, 6, 21, 21, 11, 22, 18, 26, 82, 24, 10, 22, 57, 31, 5, 3, 21, 25, 38, 46, 44, 28, 7, 3, 45, 35, 37, 54, 33, 38, 35, 52, 24, 7, 40, 50, 59, 42, 29, 30, 24, 14, 61, 53, 36, 38, 55, 37, 49, 9, 235, 222, 220, 198, 202, 202, 223, 198, 254, 226, 213, 213, 201, 228, 229, 225, 230, 235, 202, 214, 216, 214, 208, 216, 193, 224, 223, 215, 194, 192, 213, 199, 239, 215, 202, 251, 231, 236, 255, 244, 241, 223, 194, 243, 239, 228, 247, 198, 219, 223, 196, 216, 235, 235, 243, 222, 211, 215, 190, 208, 230, 231, 248, 252, 137, 138, 156, 128, 129, 129, 174, 159, 139, 128, 147, 130, 167, 163, 165, 149, 138, 213, 185, 154, 159, 155, 189, 141, 130, 159, 153, 146, 151, 131, 157, 154, 164, 229, 230, 249, 158, 174, 184, 165, 132, 182, 172, 173, 136, 166, 169, 160, 153, 186, 168, 173, 183, 176, 178, 149, 133, 157, 148, 134, 191, 185, 176, 186, 93, 120, 92, 72, 90, 74, 104, 66, 65, 86, 77, 68, 72, 83, 87, 108, 78, 94, 85, 120, 93, 75, 85, 75, 83, 71, 85, 126, 70, 82, 90, 21, 37, 123, 122, 102, 106, 122, 111, 121, 34, 44, 105, 33, 36, 37, 36, 42, 118, 127, 56, 59, 62, 48, 108, 61, 48, 51, 63, 125, 119, 121, 115, 96, 11, 12, 13, 73, 76, 67, 45, 46, 83, 83, 81, 84, 39, 36, 85, 85, 75, 67, 57, 58, 79, 79, 78, 76, 51, 48, 65, 65, 68, 67, 53, 54, 123, 123, 122, 126, 15, 12, 125, 125, 113, 113, 15, 5, 7, 8, 52, 32, 52, 123, 28, 60, 45, 54, 59, 51, 114, 18, 60, 61, 63, 54, 58, 54, 207, 194, 198, 218, 218, 206, 192, 193, 253, 202, 196, 254, 213, 211, 214, 204, 212, 220, 202, 220, 217, 214, 207, 201, 192, 202, 239, 221, 217, 212, 213, 217, 239, 194, 204, 213, 172, 163, 172, 135, 143, 191, 206, 238, 232, 226, 186, 230, 247, 255, 215, 210, 209, 212, 255, 240, 246, 208, 241, 255, 245, 242, 248, 214, 139, 133, 139, 140, 130, 140, 132, 172, 129, 151, 137, 151, 131, 180, 129, 145, 218, 154, 139, 217, 142, 141, 153, 155, 151, 129, 149, 149, 214, 155, 149, 155, 173, 190, 169, 174, 171, 163, 174, 157, 176, 172, 166, 168, 170, 162, 183, 169, 187, 185, 189, 181, 239, 147, 189, 168, 188, 176, 184, 241, 129, 190, 160, 189, 10, 120, 88, 76, 77, 70, 74, 68, 65, 3, 112, 83, 73, 65, 77, 73, 95, 72, 84, 88, 92, 90, 80, 15, 126, 92, 81, 85, 22, 118, 68, 69, 42, 35, 39, 101, 106, 47, 111, 98, 111, 110, 97, 111, 98, 39, 119, 114, 115, 111, 123, 113, 55, 107, 100, 81, 125, 114, 116, 80, 102, 103, 120, 119, 62, 2, 28, 5, 11, 63, 30, 2, 6, 22, 3, 21, 70, 73, 74, 75, 22, 26, 26, 28, 18, 76, 44, 15, 23, 5, 25, 20, 1, 87, 23, 26, 39, 38, 41, 39, 42, 111, 32, 36, 44, 38, 122, 53, 62, 14, 42, 35, 53, 26, 42, 62, 14, 45, 57, 43, 59, 54, 39, 55, 36, 58, 17, 49, 195, 223, 237, 205, 199, 219, 140, 253, 208, 204, 196, 212, 197, 211, 132, 233, 219, 206, 214, 218, 214, 214, 210, 218, 146, 242, 194, 214, 195, 218, 209, 219, 254, 248, 168, 164, 174, 175, 164, 235, 235, 239, 229, 161, 232, 232, 240, 165, 252, 244, 237, 247, 250, 182, 221, 254, 230, 250, 230, 244, 210, 229, 245, 226, 131, 133, 143, 154, 146, 197, 194, 137, 149, 132, 219, 203, 200, 131, 147, 145, 190, 137, 153, 142, 151, 145, 155, 221, 132, 150, 130, 130, 159, 152, 154, 207, 234, 235, 180, 233, 141, 189, 169, 172, 182, 166, 164, 225, 164, 190, 254, 229, 151, 186, 172, 186, 182, 186, 184, 253, 255, 243, 156, 176, 162, 178, 167, 161, 103, 74, 92, 74, 70, 74, 72, 123, 71, 81, 83, 72, 73, 73, 4, 106, 113, 27, 68, 25, 122, 86, 90, 91, 87, 65, 85, 95, 66, 23, 100, 71, 101, 111, 125, 106, 122, 89, 105, 127, 113, 106, 111, 111, 38, 73, 43, 68, 58, 103, 56, 73, 108, 112, 120, 104, 113, 103, 48, 94, 93, 66, 122, 125, 11, 5, 12, 5, 11, 11, 76, 8, 16, 17, 15, 19, 70, 8, 7, 6, 15, 9, 11, 67, 48, 16, 92, 62, 51, 55, 80, 1, 4, 24, 16, 0, 41, 63, 104, 58, 43, 35, 41, 46, 54, 38, 36, 111, 0, 46, 40, 32, 122, 53, 55, 45, 126, 57, 51, 40, 60, 55, 106, 113, 3, 57, 60, 52, 196, 207, 196, 204, 202, 143, 201, 223, 208, 204, 210, 129, 201, 196, 199, 208, 200, 200, 130, 153, 210, 201, 236, 207, 221, 215, 197, 210, 194, 196, 228, 199, 229, 239, 253, 234, 250, 217, 233, 255, 241, 234, 239, 239, 203, 230, 240, 230, 242, 242, 246, 254, 204, 250, 251, 244, 225, 231, 226, 232, 198, 229, 251, 243, 131, 135, 141, 165, 129, 142, 136, 205, 163, 147, 144, 136, 139, 134, 131, 128, 182, 146, 139, 141, 207, 209, 181, 144, 147, 148, 149, 162, 130, 133, 145, 148, 167, 168, 165, 173, 141, 163, 163, 190, 167, 128, 172, 174, 181, 162, 167, 168, 190, 148, 168, 188, 176, 136, 181, 169, 186, 146, 179, 178, 185, 165, 177, 154, 90, 78, 70, 9, 125, 74, 64, 72, 65, 87, 69, 69, 6, 119, 86, 74, 94, 78, 91, 77, 30, 104, 85, 73, 90, 19, 115, 94, 68, 82, 87, 88, 110, 88, 109, 101, 107, 108, 120, 73, 112, 98, 119, 104, 104, 96, 87, 96, 118, 126, 123, 109, 62, 91, 110, 124, 101, 122, 126, 118, 98, 111, 80, 98, 13, 59, 9, 29, 6, 8, 30, 2, 23, 19, 34, 14, 30, 86, 55, 0, 14, 15, 17, 23, 25, 12, 92, 27, 29, 1, 80, 30, 6, 18, 26, 85, 46, 57, 41, 62, 39, 33, 43, 109, 36, 49, 47, 44, 102, 1, 45, 41, 63, 123, 29, 33, 46, 51, 51, 47, 55, 33, 63, 33, 0, 50, 38, 38, 195, 196, 198, 224, 200, 143, 194, 194, 130, 243, 210, 206, 194, 210, 199, 209, 154, 214, 217, 205, 221, 215, 217, 206, 146, 215, 194, 208, 193, 222, 218, 210, 170, 253, 237, 251, 253, 230, 227, 227, 174, 163, 239, 241, 227, 233, 164, 242, 243, 239, 240, 185, 241, 235, 244, 248, 224, 179, 224, 227, 249, 243, 225, 246, 158, 132, 152, 191, 139, 157, 152, 132, 129, 130, 140, 170, 131, 130, 148, 197, 149, 139, 157, 151, 222, 136, 149, 137, 154, 211, 150, 158, 131, 153, 144, 213, 154, 185, 167, 173, 187, 172, 184, 237, 167, 181, 165, 175, 230, 174, 162, 229, 190, 169, 185, 174, 183, 177, 187, 253, 164, 182, 162, 162, 191, 184, 186, 245, 67, 88, 8, 71, 65, 91, 12, 64, 67, 87, 67, 73, 67, 67, 72, 71, 126, 94, 75, 90, 16, 17, 18, 109, 64, 92, 84, 68, 85, 67, 71, 21, 108, 100, 125, 103, 106, 53, 111, 96, 102, 76, 112, 100, 104, 72, 116, 96, 116, 59, 75, 124, 114, 122, 127, 105, 119, 119, 48, 65, 100, 120, 112, 96, 9, 31, 11, 4, 10, 42, 8, 4, 22, 38, 4, 8, 18, 71, 55, 0, 22, 30, 27, 13, 27, 27, 92, 45, 0, 28, 20, 4, 21, 3, 23, 24, 46, 10, 43, 61, 39, 57, 45, 57, 39, 2, 35, 53, 47, 49, 37, 49, 63, 123, 20, 48, 61, 58, 50, 46, 55, 119, 36, 57, 63, 36, 122, 28, 201, 196, 198, 207, 220, 194, 255, 200, 214, 214, 208, 229, 209, 192, 132, 233, 219, 206, 214, 218, 214, 218, 206, 136, 134, 130, 134, 129, 213, 133, 140, 214, 178, 234, 177, 189, 235, 234, 185, 187, 230, 187, 177, 184, 178, 176, 176, 183, 171, 170, 175, 183, 173, 173, 168, 172, 163, 211, 192, 249, 247, 250, 194, 224, 162, 132, 134, 142, 162, 134, 130, 133, 139, 141, 147, 149, 135, 139, 136, 144, 148, 146, 150, 138, 138, 158, 144, 145, 177, 146, 158, 214, 130, 215, 135, 144, 190, 190, 184, 233, 188, 170, 171, 164, 177, 183, 178, 184, 252, 231, 138, 170, 250, 154, 173, 173, 177, 156, 157, 153, 242, 163, 162, 190, 178, 162, 183, 161, 10, 77, 71, 92, 64, 75, 2, 3, 70, 84, 71, 101, 84, 70, 83, 76, 84, 92, 124, 75, 95, 72, 85, 83, 85, 111, 99, 89, 83, 91, 88, 105, 69, 123, 109, 103, 82, 76, 99, 96, 111, 98, 110, 101, 36, 39, 38, 32, 43, 57, 41, 42, 95, 42, 75, 46, 39, 39, 67, 87, 46, 32, 32, 66, 47, 57, 91, 92, 90, 46, 95, 89, 83, 36, 83, 37, 84, 83, 85, 34, 73 };
            for (int i = 0; i < encodedBytes.Length; i++)
            {
                encodedBytes[i] = (byte)(encodedBytes[i] ^ i ^ 170);
            }
        }

    }
}
