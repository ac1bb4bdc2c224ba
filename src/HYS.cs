/*
 * Evaluates an arithmetic expression held as text. S_Double and S_int copy it into the shared
 * buffer HH.s, reset the cursor HH.i, check bracket balance with input_str and, only if that
 * passes, call BDS_QZ. BDS_QZ sums terms, proc2 reads one operand or recurses into a bracketed
 * group, and str_read parses a plain number. All steps advance the same static cursor.
 */
using System;
namespace JJXC
{
    public struct HH
    {
        /// <summary>
        /// Shared parse buffer and read position; every parsing method reads and advances them.
        /// </summary>
        public static char[] s=new char[257];
        public static int i=0;    
    }
    public class HYS 
    {
        /// <summary>
        /// Pushes the expected closer for each opener and pops on each closer, stopping at '=' or
        /// '\0'; it returns 1 only if every closer matched and none are left open.
        /// </summary>
        public static int input_str()
        {	
            int i, j;
            int  flag = 0;
            char[] lc=new char[80];//存表达式中所有的括号，后进先出
            i = j = 0;
            flag = 1;	// 设置括号匹配为真
            while (HH.s[i] != '=' && HH.s[i] != '\0' && flag != 0)//直到整体结束
            {
                if(HH.s[i]=='('||HH.s[i]=='['||HH.s[i]=='{')//遇到左括号，则存入相应的右括号入表
                    switch(HH.s[i])
                    {
                        case '(':
		                    lc[j++] = ')';
		                    break;
	                    case '[':
		                    lc[j++] = ']';
		                    break;
	                    case '{':
		                    lc[j++] = '}';
		                    break;
                    }
                else
                    if(HH.s[i]==')'||HH.s[i]==']'||HH.s[i]=='}')//遇到右括号
	                {
		                if (j <= 0)
		                {	//可能右括号多了
                             System.Windows.Forms.MessageBox.Show("表达式输入错误【01】！可能括号不匹配。");
			                 flag = 0;
			                 break;
		                }
		                if (lc[--j] != HH.s[i])
		                {//可能左右括号不匹配
                            System.Windows.Forms.MessageBox.Show("表达式输入错误【02】!");
			                flag = 0;
			                break;
		                }
	                }
                i++;
            }
            if(j!=0||flag==0)//可能不完全匹配
            {   System.Windows.Forms.MessageBox.Show("表达式出错【00!】");
                flag=0;
            }
            return flag;
        }
        /*************从表达式中读出一个分量到a中**********/
        public static void str_read(ref double a, ref char c)//c 为分量a后面的运算符
        {	//将数字读入到字符数组f中
	        int uu = 0;
	        char[] f=new char[30];
	        String S= "";

	        // Collects characters up to the next operator or bracket. Spaces are dropped. A sign
	        // at the start is kept as part of the number.
	        while(HH.s[HH.i]!='\0'&&HH.s[HH.i]!='+'&&HH.s[HH.i]!='-'&&HH.s[HH.i]!='('&&HH.s[HH.i]!=')'
		        &&HH.s[HH.i]!='='&&HH.s[HH.i]!='^'&&HH.s[HH.i]!='*'&&HH.s[HH.i]!='/' 
                &&HH.s[HH.i] != '[' && HH.s[HH.i] != ']' && HH.s[HH.i] != '{' && HH.s[HH.i] != '}'||
		        (uu==0 && (HH.s[HH.i]=='-'||HH.s[HH.i]=='+')))
	        {
		        if(HH.s[HH.i]!=' ') f[uu++]=HH.s[HH.i];
		        HH.i++;
	        }
	        f[uu]='\0';
            S= QT.SzToString(f);
	        // Text that is not a number, such as a lone non-digit character, or nothing at all,
	        // reads as 0.
	        if(S.Length>0)
                if(S.Length==1 && (f[0]>='0' && f[0]<='9') || (S.Length>1))
                    double.TryParse(S, out a);  //不是数时 a 得 0
                else a=0;
	        else a=0;
	        // Stores the stopping character as the following operator and steps past it, so the
	        // cursor rests at the next operand.
	        c=HH.s[HH.i++];	//取下一个序列的分量
        }
        /// <summary>
        /// At an opener it evaluates up to the matching closer, which BDS_QZ consumes, then reads
        /// the operator after it; e.g. "(2+3)*4" gives a = 5, c = '*'.
        /// </summary>
        public static void proc2(ref double a,ref char c)
        {
            char t;
            if (HH.s[HH.i]=='('||HH.s[HH.i]=='['||HH.s[HH.i]=='{')
            {  switch (HH.s[HH.i])
               {
                   case '(':t = ')';break;
                   case '[':t = ']';break;
                   case '{':t = '}';break;
                   default:
                       t = ' ';
                       break;
               }	
	           HH.i++;
               a=BDS_QZ(t);// 递归调用
               c=HH.s[HH.i++];
            }
            else 
                str_read(ref a,ref  c);//读出数值分量	
        }
        /// <summary>
        /// Evaluates until '=', '\0' or the closer ch. Each term multiplies, divides or raises left
        /// to right before the preceding + or - applies it, so ^ ranks with *: "3*4^2" gives 144.
        /// Division by zero makes that term 0.
        /// </summary>
        public static double BDS_QZ(char ch)
        {
            double A=0,B=0,DY=0;
            char fh='+', next_fh='+' ,next_next_fh='+';
	        while(next_fh!='='&&next_fh!='\0'&&next_fh!=ch)
	        {
	           proc2(ref DY,ref next_fh);
	           while(next_fh=='*'||next_fh=='/'||next_fh=='^')
	           {
		          proc2(ref B, ref next_next_fh);
		          switch(next_fh)//处理乘除运算
		          {
		              case '*': DY*=B;break;
                      case '/': if (B != 0) DY /= B; else DY = 0; break;
                      case '^': DY = Math.Pow(DY, B); break;
		          }
		          next_fh = next_next_fh;
	           }
	           switch(fh)//用前面的运算符确定如何运算
	           {
	                case '+':A+=DY;break;
		            case '-':A-=DY;break;
	           }
	           fh=next_fh;
            }
            return A;
        }
        public static double  S_Double(String Text)//将字符串运算成数值
        {
            double rr=0;
            int jj=0;
            HH.i = 0;
            QT.StringToSz(HH.s, Text);
            jj = input_str();
            if (HH.s[0] == '\0') System.Windows.Forms.MessageBox.Show("给的是空串！");
            if (jj != 0) rr = BDS_QZ('\0');  //括号不匹配时不求值，得 0
            return rr;
        }
        public static int S_int(String Text)
        {
            double rr = 0;
            int jj = 0;
            HH.i = 0;
            QT.StringToSz(HH.s, Text);
            jj = input_str();
            if (HH.s[0] == '\0') System.Windows.Forms.MessageBox.Show("给的是空串！");
            if (jj != 0) rr = BDS_QZ('\0');  //括号不匹配时不求值，得 0
            // The cast truncates toward zero, so 7.9 gives 7 and -7.9 gives -7.
            jj = (int)rr;
            return jj;
        }
    }
}
