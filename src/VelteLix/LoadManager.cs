/*
 * Exposes one shared LoadManager through the instance property, created on first access and
 * returned on every later read.
 */
namespace VelteLix
{
	public class LoadManager
	{
		private static LoadManager _instance;
		
		public LoadManager ()
		{
		}
		
		public static LoadManager instance
		{
			get
			{	
				if( _instance == null ){
					_instance = new LoadManager();
				}
				
				return _instance;
			}
		}
		
		public void update()
		{
		}
		
		public void addTask()
		{
		}
		
		public void removeTask()
		{
		}
	}
}
