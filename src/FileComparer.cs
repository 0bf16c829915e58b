/*
 * Lists the files directly inside a directory sorted by creation time, oldest first, by passing
 * the array from DirectoryInfo.GetFiles to Array.Sort with a comparer of FileInfo creation times.
 */
using System;
using System.Collections;
using System.IO;

public class FileComparer : IComparer
{
	public FileComparer()
	{
		
	}
	
	int IComparer.Compare(Object o1, Object o2)
	{
		FileInfo fileInfo1 = o1 as FileInfo;   
		FileInfo fileInfo2 = o2 as FileInfo;
		
		return fileInfo1.CreationTime.CompareTo(fileInfo2.CreationTime);
	}
}

public class MyClass
{


	public MyClass()
	{
		
		
	}
	
	
	
	
	public FileInfo[] GetFiles(string path)
	{
		
		DirectoryInfo directoryInfo = new DirectoryInfo(path);
		
		FileInfo[] listFile = directoryInfo.GetFiles();
		
		FileComparer fileComparer = new FileComparer();
		
		
		Array.Sort(listFile,fileComparer);
		
		
		return listFile;
	}
}
