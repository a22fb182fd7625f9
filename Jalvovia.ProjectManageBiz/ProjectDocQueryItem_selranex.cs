/*
 * Overrides DocAmount so that reads and writes pass straight to the base item's value.
 */
namespace Jalvovia.ProjectManageBiz
{
    public class ProjectDocQueryItem_selranex: ProjectDocQueryItem
    {
        public override int DocAmount 
		{ 
			get
			{
				return base.DocAmount;
			}
			set 
			{
				base.DocAmount = value;
			}
		}
    }
}
