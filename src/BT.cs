/*
 * Builds a random arithmetic expression as a binary tree and writes it as text into LS.TLs. The
 * constructor takes a root term from DXS.BDS, then Add grows children depth-first, left before
 * right. A left child is generated from its parent's x and a right child from its parent's y, so
 * each subtree stands in for that operand. The static counter G tracks the node count, and SCDXS
 * rebuilds until G reaches the requested count.
 */
using System;
namespace JJXC
{
    public class Node//节点二叉树
    {
        public int x;
        public int y;
        public char f;//运算符
        public Node  _left;
        public Node _right;
        public Node Left
        {
            get{return _left;}
            set { _left = value; }
        }
        public Node Right
        {
            get { return _right; }
            set { _right = value; }
        }
        public Node(int x1,int y1,char f1) 
        {   x = x1; y = y1; f = f1; 
        }
    }
    public class BT
    {   
        public static int L=63;
        /// <summary>
        /// Static and shared by every tree: SCDXS zeroes it per attempt, the constructor adds one
        /// and each Add call adds one, so after building G equals the node count plus one.
        /// </summary>
        public static int G=0;
        private Node _head;
        public Node Head
        {   get  { return _head; }  }
        /// <summary>
        /// Each pass clears LS.TLs and G, builds a fresh tree and writes it, or hands off to
        /// DXS.WKH_HH, and passes repeat while G is below SJGS; for example, a three-node tree
        /// leaves G at 4.
        /// </summary>
        public static void SCDXS(byte SJGS,Random ra)
        {
         LS.DAYS=LS.D;
         do
         {
			 LS.TLs = "";
             G=0;
		    BT tree=new BT(ra);
		    if(HS.WY_zhong||HS.WY_da) tree.MidOrder_YK(tree.Head);
		    else if(HS.WY_xiao) tree.MidOrder_xiao(tree.Head); 
                 else DXS.WKH_HH(HS.SJFW,HS.WS,HS.SJFW,0,HS.FH,ra);
         } while (G < SJGS);
        }
        public int[] D_X=new int[35];
        public int[] D_Y=new int[35];
        public char[] D_F=new char[36];
        public BT(Random ra)
        {
            DXS.BDS(HS.SJFW, HS.WS, HS.SJFW, HS.CFYS, HS.FH,ra, 1);   //生成第一个单项式
            D_X[0] = LS.X;
            D_Y[0] = LS.Y;
            D_F[0] = LS.F;
            // L bounds heap indices and so the depth: SJGS 10 gives L = 15, meaning indices 0..14
            // and at most four levels.
            if (HS.SJGS >= 15)
                L = ((1 << 5) - 1);
            else if (HS.SJGS > 6) L = ((1 << 4) - 1);
            else if (HS.SJGS > 2) L = ((1 << 3) - 1);
            else L = ((1 << 2) - 1);
            _head = new Node(D_X[0], D_Y[0], D_F[0]);
            G++;
            Add(_head, 0, ra);
        }
        /// <summary>
        /// Children sit at heap positions 2*index+1 and 2*index+2. Each child is tried only while
        /// its index is below L and G is below HS.SJGS, and because the left side recurses fully
        /// first, it can use up the count before any right child is made.
        /// </summary>
        private void Add(Node parent, int index,Random ra)
        {
            int left = 2 * index + 1;
            G++;
	        if(left<L&&G<HS.SJGS)
	        {
		        DXS.BDS_R(HS.SJFW, HS.WS,D_X[index], HS.FH, ra);       //生成左子树
		        D_X[left]=LS.RX;
                D_Y[left] = LS.RY;
                D_F[left] = LS.RF;
		        // A child node is attached only if it has an operator and both operands exceed 1
		        // in magnitude; otherwise its values stay in the arrays but that operand prints as
		        // a plain number.
		        if(D_F[left]!=' '&&(Math.Abs(D_X[left])>1&&Math.Abs(D_Y[left])>1))
		        {
		           parent.Left =new Node(D_X[left],D_Y[left],D_F[left]);
		           Add(parent.Left, left,ra);
		        }	
	        }
	        int right = 2 * index + 2;
    		if(right <L&&G<HS.SJGS)
	        {
		        DXS.BDS_R(HS.SJFW, HS.WS, D_Y[index], HS.FH, ra);		//生成右子树
		        D_X[right]=LS.RX;
                D_Y[right] = LS.RY;
                D_F[right] = LS.RF;
		        if(D_F[right]!=' '&&(Math.Abs(D_X[right])>1&&Math.Abs(D_Y[right])>1))
		        { 
		          parent.Right =new Node(D_X[right],D_Y[right],D_F[right]);
                  Add(parent.Right, right, ra);
		        }	
            }
        }
        /// <summary>
        /// Returns a rank character: '1' for + and -, '2' for * and /, '3' for anything else.
        /// </summary>
        private char YXJ (char c)//判断运算优先级
        {
            if (c == '+' || c == '-') return '1';
            if (c == '*' || c == '/') return '2';
            return '3';
        }
        /// <summary>
        /// Bracket shape comes from the left spine below the left child: ( ) with no grandchild, [
        /// ] with a left grandchild, { } with a third left level. The right subtree reuses the test
        /// on the left child, falling back to ( ).
        /// </summary>
        public void MidOrder_YK(Node node)
        {
	        if(node!=null)
	        {
		        if(node.Left!=null)
		        {
                  if(node.Left.Left!=null)
			       if (node.Left.Left.Left != null)
			           if(node.Left.Left.Left.Left!=null) LS.TLs +='{'; else LS.TLs += '{';
		           else LS.TLs+='[' ;
		        else LS.TLs+='(';
                }	
		        MidOrder_YK(node.Left);
                if(node.Left!=null)
		        {
                  if(node.Left.Left!=null)
			       if (node.Left.Left.Left != null)
			           if(node.Left.Left.Left.Left!=null) LS.TLs+='}' ; else LS.TLs+='}' ;
		           else LS.TLs+=']' ;
		        else LS.TLs+=')' ;
                }	
		        // A child replaces the operand it came from, so a leaf writes x f y, left-only
		        // writes f y, right-only writes x f, and both children write just f; root
		        // (12,8,'+') with left leaf (3,4,'*') gives (3*4)+8.
		        if(node.Left==null&&node.Right==null) 
                 LS.TLs+=node.x.ToString()+node.f+node.y.ToString() ;
                else
                 if(node.Right==null) LS.TLs+=node.f+node.y.ToString();
                 else
                  if(node.Left==null) LS.TLs+=node.x.ToString()+node.f;
                  else LS.TLs+=node.f;

		        if(node.Right !=null)
		        {
		          if(node.Left!=null)
			       if (node.Left.Left!=null)
			         if (node.Left.Left.Left!=null)
			             if(node.Left.Left.Left.Left!=null) LS.TLs += '{'; else LS.TLs += '{';
			         else LS.TLs+='[' ;
			       else LS.TLs+='(' ;
                  else LS.TLs+='(' ;
		       }
               MidOrder_YK(node.Right);
		       if(node.Right !=null)
		       {
		          if(node.Left!=null)
			       if (node.Left.Left!=null)
			         if (node.Left.Left.Left!=null)
			              if(node.Left.Left.Left.Left!=null) LS.TLs += '}'; else LS.TLs += '}';
			         else LS.TLs+=']' ;
			       else LS.TLs+=')' ;
                  else LS.TLs+=')' ;
		        }
            } 	
        }
        /// <summary>
        /// Same operand rules as MidOrder_YK, but every subtree gets round brackets.
        /// </summary>
        public void MidOrder_xiao(Node node)
        {
	        if(node!=null)
	        {
		        if(node.Left!=null)LS.TLs+='(';
                MidOrder_xiao(node.Left);
		        if(node.Left!=null)LS.TLs+=')' ;
		        if(node.Left==null&&node.Right==null) 
                 LS.TLs+=node.x.ToString()+node.f+node.y.ToString() ;
                else
                 if(node.Right==null) LS.TLs+=node.f+node.y.ToString();
                 else
                  if(node.Left==null) LS.TLs+=node.x.ToString()+node.f;
                  else LS.TLs+=node.f;
		        if(node.Right!=null)LS.TLs+='(';
                MidOrder_xiao(node.Right);
		        if(node.Right!=null)LS.TLs+=')' ;
            }
        }
    }
}
