/*
 * Wraps a DICOM data set opened through DcmAcc32, holding one root node whose NodePointer is the
 * native handle. Open loads the file once if it passes the DICOM check, Close releases the handle
 * and zeroes the pointer, and the finalizer calls Close. Static lookups take any node and a
 * group/element tag, returning empty, zero, true or null when the node or attribute is missing.
 * Instance wrappers pass the root node, so they give those defaults until Open succeeds.
 */
using System;
using WrapEtiam;





namespace LanraLor{
	public class DcDicomFile{

		protected string m_sFilename;
		protected DcmAcc32.DCT_Node m_oRootNode;

		public DcDicomFile(string sFilename){
			m_sFilename = sFilename;
			m_oRootNode = null;
		}

		~DcDicomFile(){
			Close();
		}

		public DcmAcc32.DCT_Node RootNode{

		get{ return m_oRootNode; }

		}

		public DcmAcc32.DCT_Node FirstNode{

		get{
			DcmAcc32.DCT_Node oFirstNode = null;

			if(m_oRootNode != null){
				oFirstNode = m_oRootNode.FirstChildNode;
			}

			return oFirstNode; }

		}




		public static bool IsDicomFile(string path){
			return (DcmAcc32.IsDicomFile(path) != 0);
		}
		



		public bool Open(){
			// A new handle is opened only when there is no node or Close zeroed its pointer, so a
			// second Open on an open file just returns true.
			if(m_oRootNode == null || m_oRootNode.NodePointer == (IntPtr)0){
				if(DcmAcc32.IsDicomFile(m_sFilename) != 0){

					IntPtr pointer = DcmAcc32.OpenDataSetFile(m_sFilename,64u);

					if(pointer != (IntPtr)0){
						m_oRootNode = new DcmAcc32.DCT_Node(pointer);
					}
				}
			}

			return (m_oRootNode != null && m_oRootNode.NodePointer != (IntPtr)0);
		}



		public void Close(){
			if(m_oRootNode != null && m_oRootNode.NodePointer != (IntPtr)0){
				DcmAcc32.CloseDataSet(m_oRootNode.NodePointer);
				// Zeroing the pointer makes a repeat Close, including the finalizer's, do nothing,
				// and lets Open reopen the file.
				m_oRootNode.NodePointer = (IntPtr)0;
			}
		}




		public static bool IsAttributePresent(DcmAcc32.DCT_Node rootnode, UInt16 group, UInt16 element){
			if(rootnode == null){
				return false;
			}

			DcmAcc32.DCT_Node childnode = rootnode.ChildNode(group,element);

			return (childnode != null);
		}





		public static bool IsAttributeEmpty(DcmAcc32.DCT_Node rootnode, UInt16 group, UInt16 element){
			if(rootnode == null){
				return true;
			}

			DcmAcc32.DCT_Node childnode = rootnode.ChildNode(group,element);

			// A missing attribute and a zero-length one both count as empty.
			if(childnode == null){
				return true;
			}		
		
			return (childnode.Length == 0);
		}





		public static string GetAttributeValueAsString(DcmAcc32.DCT_Node rootnode,UInt16 group, UInt16 element){
			if(rootnode == null){
				return string.Empty;
			}

			DcmAcc32.DCT_Node childnode = rootnode.ChildNode(group,element);

			if(childnode == null){
				return string.Empty;
			}

			return childnode.StringValue;
		}

	




		public static int GetAttributeValueAsInt(DcmAcc32.DCT_Node rootnode,UInt16 group, UInt16 element){
			if(rootnode == null){
				return 0;
			}
			
			DcmAcc32.DCT_Node childnode = rootnode.ChildNode(group,element);

			if(childnode == null){
				// Callers cannot tell a missing attribute from a stored 0.
				return 0;
			}
			
			return childnode.NumValue;
		}




		public static DcmAcc32.DCT_Node GetSequenceItem(DcmAcc32.DCT_Node rootnode,UInt16 group, UInt16 element, int item){
			if(rootnode == null){
				return null;
			}

			DcmAcc32.DCT_Node sequence = rootnode.ChildNode(group,element);

			// A tag that is not a sequence gives null rather than its children.
			if(sequence == null || sequence.ValueRep != DcmAcc32.ValueRepType.SQ){
				return null;
			}

			DcmAcc32.DCT_Node childitem = sequence.FirstChildNode;

			// Steps NextNode item times from the first child: item 0 gives the first item, 2 the
			// third, and asking past the last item gives null; a negative item gives the first.
			for(int i = 0; (i < item) && (childitem != null); childitem = childitem.NextNode, ++i){}
		
			return childitem;
		}

	






	//non static wrappers:


		public bool IsAttributePresent(UInt16 group, UInt16 element){
			return IsAttributePresent(m_oRootNode,group,element);
		}

		public string GetAttributeValueAsString(UInt16 group, UInt16 element){
			return GetAttributeValueAsString(m_oRootNode,group,element);
		}

		public int GetAttributeValueAsInt(UInt16 group, UInt16 element){
			return GetAttributeValueAsInt(m_oRootNode,group,element);
		}

		public DcmAcc32.DCT_Node GetSequenceItem(UInt16 group, UInt16 element, int item){
			return GetSequenceItem(m_oRootNode,group,element,item);
		}









	}






}
