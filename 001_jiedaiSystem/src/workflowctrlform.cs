/*
 * Drives the approval workflow for lending and borrowing business records. It moves a task forward
 * or back by one step, ends the task when its workflow runs out of steps, and writes history,
 * status and in-app messages to the database as it goes. Each decision first reads the task's
 * current step and records it in the task history. It then re-points the same task row to another
 * step or deletes it, so the task id is what ties the calls together. When a workflow finishes,
 * shenpiafter opens a project and a first task in the workflow that follows it, chaining
 * lenddjshenpi or borrowkaihushenpi to the fangkuan workflows, then to fangkuanfuhe, then to
 * jianguan. OpenForm picks the detail form for a task from its table name, the two count methods
 * size the current user's to-do lists, and the private lookups fetch the account manager and the
 * jiandu name for a record.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataUsing;
using CommFunctions;
using jiedaiSystem.Menu;
using jiedaiSystem.BorrowBusiness;
using jiedaiSystem.Caiwu;
using jiedaiSystem.CustomerManage;
using jiedaiSystem.LendBusiness;
namespace jiedaiSystem
{
    /// <summary>
    /// Has no fields. Every method builds its own workflowctrl, CommDefine or Search object, so
    /// calls share only the database and the user name and role read from frmMain.
    /// </summary>
    public class workflowctrlform
    {

        public workflowctrlform()
        {
        }

        /// <summary>
        /// Applies one decision to a task and returns the result of the last history or message
        /// write, or 0 when anything throws. A pass-type result (审核通过, 已放款 or 已复核) moves the task
        /// to the next step or, at the last step, closes it and starts the follow-on workflow.
        /// 审核未通过 sends it back. Any other result, such as 终止 from stop, only writes the history
        /// row. infoid identifies the record in strtable under column keyid, and liucheng is the
        /// workflow name.
        /// </summary>
        public int shenpi(string shenheresult, string taskid,string strtable,string keyid,string infoid, string domenxm,string shhremark, string liucheng)
        {
            // Only the history and message writes assign this; the workflowctrl updates go to
            // rscount and are never checked, so a successful return says nothing about whether
            // those updates matched a row.
            int state = 0;
            try
            {                                   
                // The four step holders start empty; MenInfo is always refilled, while the others
                // are filled only on the branch that needs them.
                workflowctrl workFlowCtrl = new workflowctrl();
                workflowmen MenInfo = new workflowmen();
                workflowmen NextMenInfo = new workflowmen();
                workflowmen PreMenInfo = new workflowmen();
                workflowmen LastMenInfo = new workflowmen();
                CommDefine comdefine = new CommDefine();
                
                int rscount = 0;
                // Reads the task's current step. Its Stepxh is the position used to find the next
                // or previous step, and its Stepmenid is the role recorded in the history row.
                MenInfo = workFlowCtrl.getCurworkflowmen(taskid);
                // Maps the business record to this workflow's project row; project state updates
                // and the applicant lookup use this id, while the record itself is still addressed
                // by infoid.
                string infoid2 = workFlowCtrl.getxmidbyinfoid(liucheng, infoid);
                // History is written before branching, so every decision leaves a row with the
                // step, result, remark and handler domenxm, including decisions that change
                // nothing else.
                state = workFlowCtrl.taskhistory_add(taskid, infoid2, MenInfo.Stepxh, MenInfo.Stepmenid, shenheresult, shhremark, domenxm, System.DateTime.Now.ToString());
               
                //如果审核通过，则转交到下一步去，若没有下一步，则结束审批
                if (shenheresult == "审核通过" || shenheresult == "已放款" || shenheresult == "已复核")
                {
                    // Looks up the step that follows the current step number in liucheng; a null
                    // Stepmenid on the result means the current step was the last one.
                    NextMenInfo = workFlowCtrl.getNextworkflowmen(liucheng, MenInfo.Stepxh);
                    

                    if (NextMenInfo.Stepmenid == null)
                    {
                        // At the last step the project state becomes the decision text itself, for
                        // example 已放款 when a release step was last, and the record's state column
                        // receives the same text.
                        rscount = workFlowCtrl.xmstate_update(infoid2, shenheresult);
                        rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, shenheresult);//修改信息状态
                        rscount = workFlowCtrl.task_delete(taskid);//删除当前任务表里的任务
                        
                        //通知提交人
                        string messageid;
                        // The message id is the generated code followed by CommDefine's timestamp
                        // text; every recipient row added below refers to the message by this id.
                        messageid = comdefine.GenerateCode() + comdefine.strDateTimeNow;
                        
                        // The sender is the logged-in user's real name from frmMain; the two "0"
                        // flags and the empty string are the same in every message_add call here,
                        // and infoid with strtable lets the message point back to the record.
                        state = DbManageSql.message_add(messageid, liucheng, "系统自发", "您提交的 [" + liucheng + "] 业务 (编号：" + infoid + ") 被 " + domenxm + " 处理完毕，处理结果为：" + shenheresult + "。" + shhremark, frmMain.TrueName, System.DateTime.Now.ToString(), "0", "0", "",infoid,strtable);
                        
                        string manageruser;
                        // The account manager comes from the business record by infoid, not from
                        // the project. An empty string comes back when no row is found or the read
                        // fails, and a recipient row is still added for it.
                        manageruser=Getkhjingli(infoid);
                        state = DbManageSql.messagejshlist_add(messageid, manageruser, "0");
                        string xm_applyuser;
                        xm_applyuser = workFlowCtrl.getapplyerxm(infoid2);
                        // The applicant gets a separate recipient row only when different from the
                        // manager, so one person is not messaged twice; after these rows
                        // shenpiafter starts the workflow that follows this one.
                        if (manageruser != xm_applyuser)
                        {
                            state = DbManageSql.messagejshlist_add(messageid, xm_applyuser, "0");
                        }

                        //审批结束后启动后续流程
                        shenpiafter(strtable, keyid, infoid, liucheng);

                    }
                    else
                    {
                        // More steps remain, so the project stays 处理中 and the record's own state
                        // column is left as it is until the final step.
                        rscount = workFlowCtrl.xmstate_update(infoid2, "处理中");//修改项目状态
                        // The same task row is re-pointed at the next step number and role rather
                        // than replaced, so taskid stays valid for whoever handles the next step.
                        rscount = workFlowCtrl.task_update(taskid, NextMenInfo.Stepxh, NextMenInfo.Stepmenid);

                        //提醒审批人
                        string messageid;
                        messageid = comdefine.GenerateCode() + comdefine.strDateTimeNow;

                        // This message goes to the next step's handlers, with the current
                        // decision's remark appended.
                        state = DbManageSql.message_add(messageid, liucheng, "系统自发", "您有新的 [" + liucheng + "] 业务 (编号：" + infoid + ") 需要处理。" + shhremark, frmMain.TrueName, System.DateTime.Now.ToString(), "0", "0", "",infoid,strtable);

                        string[] NextUserids;
                        // A step's handler names come back as one '|'-separated string, e.g. "A|B"
                        // gives two recipient rows; an empty string still splits into one empty
                        // entry and so adds one row.
                        NextUserids = workFlowCtrl.GetUserXmBystepMenId(NextMenInfo.Stepmenid).Split('|');
                        foreach (string otherName in NextUserids)
                        {
                            state = DbManageSql.messagejshlist_add(messageid, otherName, "0");
                        }

                        //通知提交人

                        messageid = comdefine.GenerateCode() + comdefine.strDateTimeNow + "MSG2";
                        // The applicant hears about this intermediate decision in a second
                        // message; "MSG2" is appended so its id differs from the first message
                        // built in this same call even if the code and timestamp parts repeat.
                        state = DbManageSql.message_add(messageid, liucheng, "系统自发", "您提交的 [" + liucheng + "] 业务 (编号：" + infoid + ") 被 " + domenxm + " 处理完毕，处理结果为：" + shenheresult + "。" + shhremark, frmMain.TrueName, System.DateTime.Now.ToString(), "0", "0", "",infoid,strtable);

                        string xm_applyuser;
                        xm_applyuser = workFlowCtrl.getapplyerxm(infoid2);                        
                        // Unlike the final-step branch, only the applicant receives this update,
                        // not the account manager.
                        state = DbManageSql.messagejshlist_add(messageid, xm_applyuser, "0");
                    }
                }
                else if (shenheresult == "审核未通过")//不通过的处理情况
                {
                    //如果是放款前的不通过情况
                    //开户审批，放款复核不用判断，都没有前步骤
                    //核算审核、核算复核需要退回到核算申请处。
                    PreMenInfo = workFlowCtrl.getPreworkflowmen(liucheng, MenInfo.Stepxh);//上一步骤
                    
                    // No earlier step inside this workflow. lenddjshenpi and borrowkaihushenpi
                    // then end with the project 退回 and the task removed. The fangkuan,
                    // fangkuanfuhe and jianguan workflows instead fall back to the last step of
                    // the workflow that preceded them.
                    if (PreMenInfo.Stepmenid == null)        //上一步骤为空情况     
                    {
                        //当为借条登记审批、借款开户审批时，退回到客户经理这里，需修改项目状态。，删除任务。而放款申请等可按步骤返回
                        if (liucheng == CommDefine.lenddjshenpi||liucheng == CommDefine.borrowkaihushenpi) 
                        {
                            // 退回 goes on this workflow's project, while the record's state column
                            // gets the decision text 审核未通过.
                            rscount = workFlowCtrl.xmstate_update(infoid2, "退回");//修改项目状态
                            rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, shenheresult);//修改信息状态
                            rscount = workFlowCtrl.task_delete(taskid);//删除当前任务表里的任务

                            //通知提交人
                            string messageid;
                            messageid = comdefine.GenerateCode() + comdefine.strDateTimeNow;
                            // Same wording as the final-step notice, except it says the business
                            // was returned (退回); manager and applicant are chosen the same way.
                            state = DbManageSql.message_add(messageid, liucheng, "系统自发", "您提交的 [" + liucheng + "] 业务 (编号：" + infoid + ") 被 " + domenxm + " 退回，处理结果为：" + shenheresult + "。" + shhremark, frmMain.TrueName, System.DateTime.Now.ToString(), "0", "0", "",infoid,strtable);

                            string manageruser;
                            manageruser = Getkhjingli(infoid);
                            state = DbManageSql.messagejshlist_add(messageid, manageruser, "0");
                            string xm_applyuser;
                            xm_applyuser = workFlowCtrl.getapplyerxm(infoid2);
                            if (manageruser != xm_applyuser)
                            {
                                state = DbManageSql.messagejshlist_add(messageid, xm_applyuser, "0");
                            }
                        }
                        else
                        {
                            //如果是放款申请、放款复核
                            LastMenInfo = new workflowmen();
                             // wfName is the earlier workflow to fall back to, lastInfoId is the
                             // project that workflow holds for this record, and lastTaskId is the
                             // current task, which is reused rather than replaced.
                             string wfName = "";
                            string lastInfoId = "";
                            string lastTaskId = "";
                            // Fallback map for the branches below: lendfangkuan → lenddjshenpi,
                            // borrowfangkuan → borrowkaihushenpi, lendfangkuanfuhe → lendfangkuan,
                            // borrowfangkuanfuhe → borrowfangkuan, lendjianguan →
                            // lendfangkuanfuhe, borrowjianguan → borrowfangkuanfuhe.
                            if (liucheng == CommDefine.lendfangkuan) //放款申请不通过时退回上一流程，状态改回[提交待审核]
                            {
                                wfName = CommDefine.lenddjshenpi; 
                                // Finds the project that the earlier workflow wfName opened for
                                // this same record; that project's state, not the current
                                // workflow's, is what changes below.
                                lastInfoId = workFlowCtrl.getxmidbyinfoid(wfName, infoid);
                                lastTaskId = taskid;

                                // Takes the final step of wfName. A null Stepmenid means that
                                // workflow has no step to return to, so the business ends as 退回
                                // and the task is deleted.
                                LastMenInfo = workFlowCtrl.getLastworkflowmen(wfName);
                                if (LastMenInfo.Stepmenid == null)
                                {
                                    rscount = workFlowCtrl.xmstate_update(lastInfoId, "退回");//修改项目状态
                                    rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, shenheresult);//修改信息状态
                                    rscount = workFlowCtrl.task_delete(lastTaskId);//删除当前任务表里的任务
                                }
                                else
                                {
                                    rscount = workFlowCtrl.xmstate_update(lastInfoId, "处理中");//修改项目状态
                                    // The four-argument task_update re-binds the current task to
                                    // the earlier project and to wfName's last step, so that
                                    // step's handlers see the task again.
                                    rscount = workFlowCtrl.task_update(lastInfoId, lastTaskId, LastMenInfo.Stepxh,LastMenInfo.Stepmenid);
                                    // The record's state becomes 提交待审核 here, whereas the
                                    // fangkuanfuhe fallbacks write 待放款 and the jianguan fallbacks
                                    // write 待复核.
                                    rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, "提交待审核");//修改信息状态
                                }
                            }
                            else if (liucheng == CommDefine.borrowfangkuan)
                            {
                                // Same pattern as the lendfangkuan branch, returning to the last
                                // step of borrowkaihushenpi.
                                wfName = CommDefine.borrowkaihushenpi;
                                lastInfoId = workFlowCtrl.getxmidbyinfoid(wfName, infoid);
                                lastTaskId = taskid;

                                LastMenInfo = workFlowCtrl.getLastworkflowmen(wfName);
                                if (LastMenInfo.Stepmenid == null)
                                {
                                    rscount = workFlowCtrl.xmstate_update(lastInfoId, "退回");//修改项目状态
                                    rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, shenheresult);//修改信息状态
                                    rscount = workFlowCtrl.task_delete(lastTaskId);//删除当前任务表里的任务
                                }
                                else
                                {
                                    rscount = workFlowCtrl.xmstate_update(lastInfoId, "处理中");//修改项目状态
                                    rscount = workFlowCtrl.task_update(lastInfoId, lastTaskId, LastMenInfo.Stepxh,LastMenInfo.Stepmenid);
                                    rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, "提交待审核");//修改信息状态
                                }
                            }
                            else if (liucheng == CommDefine.lendfangkuanfuhe) //放款复核不通过时退回上一流程，状态改回[待放款]
                            {
                                // Returns to lendfangkuan's last step; when that step exists the
                                // record is set to 待放款.
                                wfName = CommDefine.lendfangkuan; //"贷款放款申请"
                                lastInfoId = workFlowCtrl.getxmidbyinfoid(wfName, infoid);
                                lastTaskId = taskid;

                                LastMenInfo = workFlowCtrl.getLastworkflowmen(wfName);
                                if (LastMenInfo.Stepmenid == null)
                                {
                                    rscount = workFlowCtrl.xmstate_update(lastInfoId, "退回");//修改项目状态
                                    rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, shenheresult);//修改信息状态
                                    rscount = workFlowCtrl.task_delete(lastTaskId);//删除当前任务表里的任务
                                }
                                else
                                {
                                    rscount = workFlowCtrl.xmstate_update(lastInfoId, "处理中");//修改项目状态
                                    rscount = workFlowCtrl.task_update(lastInfoId, lastTaskId, LastMenInfo.Stepxh,LastMenInfo.Stepmenid);
                                    rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, "待放款");//修改信息状态
                                }
                            }
                            else if (liucheng == CommDefine.borrowfangkuanfuhe)
                            {
                                // Borrow-side twin of the lendfangkuanfuhe branch, returning to
                                // borrowfangkuan.
                                wfName = CommDefine.borrowfangkuan;
                                lastInfoId = workFlowCtrl.getxmidbyinfoid(wfName, infoid);
                                lastTaskId = taskid;

                                LastMenInfo = workFlowCtrl.getLastworkflowmen(wfName);
                                if (LastMenInfo.Stepmenid == null)
                                {
                                    rscount = workFlowCtrl.xmstate_update(lastInfoId, "退回");//修改项目状态
                                    rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, shenheresult);//修改信息状态
                                    rscount = workFlowCtrl.task_delete(lastTaskId);//删除当前任务表里的任务
                                }
                                else
                                {
                                    rscount = workFlowCtrl.xmstate_update(lastInfoId, "处理中");//修改项目状态
                                    rscount = workFlowCtrl.task_update(lastInfoId, lastTaskId, LastMenInfo.Stepxh,LastMenInfo.Stepmenid);
                                    rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, "待放款");//修改信息状态
                                }
                               
                            }
                            //以下为，复核审批人不通过的情况
                            else if (liucheng == CommDefine.lendjianguan ) //事后监管不通过时退回上一流程，状态改回[待复核]
                            {
                                // The jianguan branches return to the matching fangkuanfuhe
                                // workflow and, when its last step exists, set the record to 待复核.
                                wfName = CommDefine.lendfangkuanfuhe;
                                lastInfoId = workFlowCtrl.getxmidbyinfoid(wfName, infoid);
                                lastTaskId = taskid;

                                LastMenInfo = workFlowCtrl.getLastworkflowmen(wfName);
                                if (LastMenInfo.Stepmenid == null)
                                {
                                    rscount = workFlowCtrl.xmstate_update(lastInfoId, "退回");//修改项目状态
                                    rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, shenheresult);//修改信息状态
                                    rscount = workFlowCtrl.task_delete(lastTaskId);//删除当前任务表里的任务
                                 }
                                else
                                {
                                    rscount = workFlowCtrl.xmstate_update(lastInfoId, "处理中");//修改项目状态
                                    rscount = workFlowCtrl.task_update(lastInfoId, lastTaskId, LastMenInfo.Stepxh, LastMenInfo.Stepmenid);
                                    rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, "待复核");//修改信息状态
                                }
                            }
                            else if (liucheng == CommDefine.borrowjianguan)
                            {
                                wfName = CommDefine.borrowfangkuanfuhe;
                                lastInfoId = workFlowCtrl.getxmidbyinfoid(wfName, infoid);
                                lastTaskId = taskid;

                                LastMenInfo = workFlowCtrl.getLastworkflowmen(wfName);
                                if (LastMenInfo.Stepmenid == null)
                                {
                                    rscount = workFlowCtrl.xmstate_update(lastInfoId, "退回");//修改项目状态
                                    rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, shenheresult);//修改信息状态
                                    rscount = workFlowCtrl.task_delete(lastTaskId);//删除当前任务表里的任务
                                }
                                else
                                {
                                    rscount = workFlowCtrl.xmstate_update(lastInfoId, "处理中");//修改项目状态
                                    rscount = workFlowCtrl.task_update(lastInfoId, lastTaskId, LastMenInfo.Stepxh,LastMenInfo.Stepmenid);
                                    rscount = workFlowCtrl.infostate_update(strtable, keyid, infoid, "待复核");//修改信息状态
                                }
                            }
                            else
                            {
                            }

                            //通知上一步审批人工作任务
                            if (LastMenInfo.Stepmenid != null)
                            {
                                // Handlers are told only when a fallback step was found; when one
                                // of the listed branches ended the business as 退回, no message is
                                // sent.
                                string messageid;
                                messageid = comdefine.GenerateCode() + comdefine.strDateTimeNow;
                                state = DbManageSql.message_add(messageid, liucheng, "系统自发", "您提交的 [" + liucheng + "] 业务 (编号：" + infoid + ") 被 " + domenxm + " 退回，处理结果为：" + shenheresult + "。" + shhremark, frmMain.TrueName, System.DateTime.Now.ToString(), "0", "0", "",infoid,strtable);

                                string[] NextUserids;
                                // Recipients are the handlers of the earlier workflow's last step,
                                // split on '|' as in the forward case.
                                NextUserids = workFlowCtrl.GetUserXmBystepMenId(LastMenInfo.Stepmenid).Split('|');
                                foreach (string otherName in NextUserids)
                                {
                                    state = DbManageSql.messagejshlist_add(messageid, otherName, "0");
                                }
                            }
                         }                        
                    }   
                    else //上步骤不为空情况
                    {
                        //如果上一步骤不为空，则退回，并生成新任务
                        rscount = workFlowCtrl.xmstate_update(infoid2, "处理中");
                        // Step back inside the same workflow: the task row is re-pointed at the
                        // previous step number and role, the project stays 处理中, and the record's
                        // state is not touched.
                        rscount = workFlowCtrl.task_update(taskid, PreMenInfo.Stepxh, PreMenInfo.Stepmenid);

                        //提醒审批人
                        string messageid;
                        messageid = comdefine.GenerateCode() + comdefine.strDateTimeNow;
                        // Only the previous step's handlers are told; the applicant gets no
                        // message on this path.
                        state = DbManageSql.message_add(messageid, liucheng, "系统自发", "您有新的 [" + liucheng + "] 业务 (编号：" + infoid + ") 被 " + domenxm + " 退回，处理结果为：" + shenheresult + "。" + shhremark, frmMain.TrueName, System.DateTime.Now.ToString(), "0", "0", "",infoid,strtable);

                        string[] NextUserids;
                        NextUserids = workFlowCtrl.GetUserXmBystepMenId(PreMenInfo.Stepmenid).Split('|');
                        foreach (string otherName in NextUserids)
                        {
                            state = DbManageSql.messagejshlist_add(messageid, otherName, "0");
                        }
                    } 
                }
            }
            catch
            {
                // A step that failed partway is reported as failed, not with the last write's count.
                state = 0;
            }
            // 0 on any exception, otherwise the last history or message write result; stop calls
            // this method and discards it.
            return state;
            
        }

        /// <summary>
        /// Same decision flow as the other overload, for records whose state row is matched on two
        /// columns: keyid1 with string infoid1 and keyid2 with int infoid2. infoid is still used
        /// for the project lookup, the messages and the manager lookup. This overload never calls
        /// shenpiafter and has no cross-workflow fallback, so a rejection with no earlier step
        /// always ends as 退回.
        /// </summary>
        public int shenpi(string shenheresult, string taskid, string strtable, string infoid, string keyid1, string infoid1, string keyid2, int infoid2, string domenxm, string shhremark, string liucheng)
        {
            int state = 0;
            try
            {

                workflowctrl workFlowCtrl = new workflowctrl();
                workflowmen MenInfo = new workflowmen();
                workflowmen NextMenInfo = new workflowmen();
                workflowmen PreMenInfo = new workflowmen();
                CommDefine comdefine = new CommDefine();

                int rscount = 0;
                MenInfo = workFlowCtrl.getCurworkflowmen(taskid);
                // Project id for this workflow and record; it is called infoid3 because infoid2 is
                // the second key value in this overload.
                string infoid3 = workFlowCtrl.getxmidbyinfoid(liucheng, infoid);
                state = workFlowCtrl.taskhistory_add(taskid, infoid3, MenInfo.Stepxh, MenInfo.Stepmenid, shenheresult, shhremark, domenxm, System.DateTime.Now.ToString());

                //如果审核通过，则转交到下一步去，若没有下一步，则结束审批
                if (shenheresult == "审核通过" || shenheresult == "已放款" || shenheresult == "已复核")
                {
                    NextMenInfo = workFlowCtrl.getNextworkflowmen(liucheng, MenInfo.Stepxh);


                    if (NextMenInfo.Stepmenid == null)
                    {
                        rscount = workFlowCtrl.xmstate_update(infoid3, shenheresult);
                        // The record row is matched on both key columns before its state is set to
                        // the decision text.
                        rscount = workFlowCtrl.infostate_update(strtable, keyid1, infoid1, keyid2, infoid2, shenheresult);
                        rscount = workFlowCtrl.task_delete(taskid);//删除当前任务表里的任务

                        //通知提交人
                        string messageid;
                        messageid = comdefine.GenerateCode() + comdefine.strDateTimeNow;

                        state = DbManageSql.message_add(messageid, liucheng, "系统自发", "您提交的 [" + liucheng + "] 业务 (编号：" + infoid + ") 被 " + domenxm + " 处理完毕，处理结果为：" + shenheresult + "。" + shhremark, frmMain.TrueName, System.DateTime.Now.ToString(), "0", "0", "",infoid,strtable);

                        string manageruser;
                        manageruser = Getkhjingli(infoid);
                        state = DbManageSql.messagejshlist_add(messageid, manageruser, "0");
                        string xm_applyuser;
                        xm_applyuser = workFlowCtrl.getapplyerxm(infoid3);
                        if (manageruser != xm_applyuser)
                        {
                            state = DbManageSql.messagejshlist_add(messageid, xm_applyuser, "0");
                        }

                    }
                    else
                    {
                        rscount = workFlowCtrl.xmstate_update(infoid3, "处理中");
                        rscount = workFlowCtrl.task_update(taskid, NextMenInfo.Stepxh, NextMenInfo.Stepmenid);

                        //提醒审批人
                        string messageid;
                        messageid = comdefine.GenerateCode() + comdefine.strDateTimeNow;

                        state = DbManageSql.message_add(messageid, liucheng, "系统自发", "您有新的 [" + liucheng + "] 业务 (编号：" + infoid + ") 需要处理。" + shhremark, frmMain.TrueName, System.DateTime.Now.ToString(), "0", "0", "",infoid,strtable);

                        string[] NextUserids;
                        NextUserids = workFlowCtrl.GetUserXmBystepMenId(NextMenInfo.Stepmenid).Split('|');
                        foreach (string otherName in NextUserids)
                        {
                            state = DbManageSql.messagejshlist_add(messageid, otherName, "0");
                        }

                        //通知提交人

                        messageid = comdefine.GenerateCode() + comdefine.strDateTimeNow + "MSG2";
                        state = DbManageSql.message_add(messageid, liucheng, "系统自发", "您提交的 [" + liucheng + "] 业务 (编号：" + infoid + ") 被 " + domenxm + " 处理完毕，处理结果为：" + shenheresult + "。" + shhremark, frmMain.TrueName, System.DateTime.Now.ToString(), "0", "0", "",infoid,strtable);

                        string xm_applyuser;
                        xm_applyuser = workFlowCtrl.getapplyerxm(infoid3);
                        state = DbManageSql.messagejshlist_add(messageid, xm_applyuser, "0");
                    }
                }
                else if (shenheresult == "审核未通过")//不通过的处理情况
                {
                    //如果是放款前的不通过情况
                    //开户审批，放款复核不用判断，都没有前步骤
                    //核算审核、核算复核需要退回到核算申请处。
                    PreMenInfo = workFlowCtrl.getPreworkflowmen(liucheng, MenInfo.Stepxh);//上一步骤

                    // With no earlier step, every workflow ends here as 退回, removes the task and
                    // notifies manager and applicant, whatever liucheng is.
                    if (PreMenInfo.Stepmenid == null)
                    {
                        rscount = workFlowCtrl.xmstate_update(infoid3, "退回");//修改项目状态
                        rscount = workFlowCtrl.infostate_update(strtable, keyid1, infoid1, keyid2, infoid2, shenheresult);//修改信息状态
                        rscount = workFlowCtrl.task_delete(taskid);//删除当前任务表里的任务

                        //通知提交人
                        string messageid;
                        messageid = comdefine.GenerateCode() + comdefine.strDateTimeNow;
                        state = DbManageSql.message_add(messageid, liucheng, "系统自发", "您提交的 [" + liucheng + "] 业务 (编号：" + infoid + ") 被 " + domenxm + " 退回，处理结果为：" + shenheresult + "。" + shhremark, frmMain.TrueName, System.DateTime.Now.ToString(), "0", "0", "", infoid, strtable);

                        string manageruser;
                        manageruser = Getkhjingli(infoid);
                        state = DbManageSql.messagejshlist_add(messageid, manageruser, "0");
                        string xm_applyuser;
                        xm_applyuser = workFlowCtrl.getapplyerxm(infoid3);
                        if (manageruser != xm_applyuser)
                        {
                            state = DbManageSql.messagejshlist_add(messageid, xm_applyuser, "0");
                        }                        
                    }
                    else
                    {
                        //如果上一步骤不为空，则退回，并生成新任务
                        rscount = workFlowCtrl.xmstate_update(infoid3, "处理中");
                        // Re-points the task at the previous step and role, exactly as the first
                        // overload does.
                        rscount = workFlowCtrl.task_update(taskid, PreMenInfo.Stepxh, PreMenInfo.Stepmenid);

                        //提醒审批人
                        string messageid;
                        messageid = comdefine.GenerateCode() + comdefine.strDateTimeNow;
                        state = DbManageSql.message_add(messageid, liucheng, "系统自发", "您有新的 [" + liucheng + "] 业务 (编号：" + infoid + ") 被 " + domenxm + " 退回，处理结果为：" + shenheresult + "。" + shhremark, frmMain.TrueName, System.DateTime.Now.ToString(), "0", "0", "",infoid,strtable);

                        string[] NextUserids;
                        NextUserids = workFlowCtrl.GetUserXmBystepMenId(PreMenInfo.Stepmenid).Split('|');
                        foreach (string otherName in NextUserids)
                        {
                            state = DbManageSql.messagejshlist_add(messageid, otherName, "0");
                        }
                    }
                }
            }
            catch
            {
                state = 0;
            }
            return state;

        }

        /// <summary>
        /// 终止业务：记录终止单（单据流水号 "Z" 加时间），在任务历史中记下终止，业务状态（statekey 列）改为[终止]，
        /// 并结束当前任务（liucheng 为任务所在的审批流程）。返回终止单的添加结果。
        /// </summary>
        public int stop(string taskid, string strtable, string keyid, string statekey, string infoid, string domenxm, string liucheng)
        {
            // Holds the bsstop_add result. The follow-up steps run only when it is positive, and 0
            // is returned when nothing was written or an exception occurred.
            int state = 0;
            try
            {
                workflowctrl workFlowCtrl = new workflowctrl();
                CommDefine comdefine = new CommDefine();
                // The stop record is numbered "Z" followed by CommDefine's timestamp text and
                // stamped with the handler and the current time.
                state = DbManageSql.bsstop_add(infoid, "Z" + comdefine.strDateTimeNow, domenxm, System.DateTime.Now.ToString());
                if (state > 0)
                {
                    // Passing 终止 matches neither decision branch in shenpi, so this call only
                    // looks up the project and writes the history row. It must run before
                    // task_delete because shenpi reads the current step from this task.
                    shenpi("终止", taskid, strtable, keyid, infoid, domenxm, "终止业务", liucheng);//只写任务历史
                    // The project is set to 終止-free text 终止, and infokey_update writes 终止 into the
                    // statekey column of the record identified by keyid and infoid.
                    workFlowCtrl.xmstate_update(workFlowCtrl.getxmidbyinfoid(liucheng, infoid), "终止");
                    workFlowCtrl.infokey_update(strtable, statekey, "终止", keyid, infoid);
                    workFlowCtrl.task_delete(taskid);
                }
            }
            catch
            {
                state = 0;
            }
            return state;
        }

        /// <summary>
        /// Starts the workflow that follows liucheng once liucheng has finished. It sets the
        /// record's state, opens a new project for the next workflow with the account manager as
        /// applicant, and adds that workflow's first task as 待检出. Workflow names not listed reach
        /// the empty else and start nothing. There is no try/catch, so an exception here reaches
        /// shenpi's catch after shenpi has already deleted the finished task.
        /// </summary>
        public void shenpiafter(string strtable, string keyid,string infoid, string liucheng)
        {
            workflowctrl workFlowCtrl = new workflowctrl();
            workflowmen MenInfo = new workflowmen();
            workflowmen FirstMenInfo = new workflowmen();
            int state=0;
            string nextworkflowname="";
            string infostateset = "";

            // lenddjshenpi is followed by lendfangkuan. When lendfangkuan has no first step, it is
            // skipped and the business goes straight to lendjianguan; the next three branches use
            // the same pattern.
            if (liucheng == CommDefine.lenddjshenpi)
            {
                nextworkflowname = CommDefine.lendfangkuan; infostateset = "待放款";
                // A null Stepmenid on the first step means the next workflow has no step to assign
                // the task to.
                FirstMenInfo = workFlowCtrl.getFirstworkflowmen(nextworkflowname);
                if (FirstMenInfo.Stepmenid == null)
                {
                    MenInfo.Workflowname = CommDefine.lendjianguan;
                    MenInfo.Stepxh = 1;
                    // The jianguan task goes to the jiandu name read from the record, not to a
                    // step role, and always starts at step 1.
                    MenInfo.Stepmenid = GetJiandu(infoid);//取得监督人
                     CommDefine commdefine = new CommDefine();
                    string infoid2;
                    // The new project's id is "XM" followed by CommDefine's timestamp text; both
                    // xm_add and task_add use it, which ties the first task to the new project.
                    infoid2 = "XM" + commdefine.strDateTimeNow;
                    string manageid;
                    manageid=Getkhjingli(infoid);

                    //放款申请、贷后管理不能流转时，自动跳过
                    state = workFlowCtrl.infostate_update(strtable, keyid, infoid, "审核通过");//修改信息状态
                    // The record is marked 审核通过 rather than 待放款 because the release workflow is
                    // being skipped; the project opens as 申请 with the account manager as applicant
                    // and the current time.
                    state = workFlowCtrl.xm_add(infoid2, CommDefine.lendjianguan, manageid, System.DateTime.Now.ToString(), "申请", infoid, strtable);
                    state = workFlowCtrl.task_add(infoid2, CommDefine.lendjianguan, MenInfo.Stepxh, MenInfo.Stepmenid, "待检出", infoid, strtable);
                }
                else
                {
                    CommDefine commdefine = new CommDefine();
                    string infoid2;
                    infoid2 = "XM" + commdefine.strDateTimeNow;
                    string manageid;
                    manageid = Getkhjingli(infoid);

                    // Normal case: the record waits as 待放款 and the first step of the next workflow
                    // receives a 待检出 task.
                    state = workFlowCtrl.infostate_update(strtable, keyid, infoid, infostateset);//修改信息状态
                    state = workFlowCtrl.xm_add(infoid2, nextworkflowname, manageid, System.DateTime.Now.ToString(), "申请", infoid, strtable);
                    state = workFlowCtrl.task_add(infoid2, nextworkflowname, FirstMenInfo.Stepxh, FirstMenInfo.Stepmenid, "待检出", infoid, strtable);
                }
            }
            else if (liucheng == CommDefine.borrowkaihushenpi)
            {
                nextworkflowname = CommDefine.borrowfangkuan; infostateset = "待放款";
                FirstMenInfo = workFlowCtrl.getFirstworkflowmen(nextworkflowname);
                if (FirstMenInfo.Stepmenid == null)
                {
                    MenInfo.Workflowname = CommDefine.borrowjianguan;
                    MenInfo.Stepxh = 1;
                    MenInfo.Stepmenid = GetJiandu(infoid);//取得监督人
                    CommDefine commdefine = new CommDefine();
                    string infoid2;
                    infoid2 = "XM" + commdefine.strDateTimeNow;
                    string manageid;
                    manageid = Getkhjingli(infoid);

                    //放款申请、贷后管理不能流转时，自动跳过
                    state = workFlowCtrl.infostate_update(strtable, keyid, infoid, "审核通过");//修改信息状态
                    state = workFlowCtrl.xm_add(infoid2, CommDefine.borrowjianguan, manageid, System.DateTime.Now.ToString(), "申请", infoid, strtable);
                    state = workFlowCtrl.task_add(infoid2, CommDefine.borrowjianguan, MenInfo.Stepxh, MenInfo.Stepmenid, "待检出", infoid, strtable);
                }
                else
                {
                    CommDefine commdefine = new CommDefine();
                    string infoid2;
                    infoid2 = "XM" + commdefine.strDateTimeNow;
                    string manageid;
                    manageid = Getkhjingli(infoid);

                    state = workFlowCtrl.infostate_update(strtable, keyid, infoid, infostateset);//修改借款登记信息状态
                    state = workFlowCtrl.xm_add(infoid2, nextworkflowname, manageid, System.DateTime.Now.ToString(), "申请", infoid,strtable);
                    state = workFlowCtrl.task_add(infoid2, nextworkflowname, FirstMenInfo.Stepxh, FirstMenInfo.Stepmenid, "待检出", infoid,strtable);
                }
            }
            else if (liucheng == CommDefine.lendfangkuan)
            {
                // After lendfangkuan the record becomes 待复核 and lendfangkuanfuhe starts. If that
                // workflow has no first step, lendjianguan starts instead and the record is marked
                // 审核通过.
                nextworkflowname = CommDefine.lendfangkuanfuhe; infostateset = "待复核";
                FirstMenInfo = workFlowCtrl.getFirstworkflowmen(nextworkflowname);
                if (FirstMenInfo.Stepmenid == null)
                {
                    MenInfo.Workflowname = CommDefine.lendjianguan;
                    MenInfo.Stepxh = 1;
                    MenInfo.Stepmenid = GetJiandu(infoid);//取得监督人
                    CommDefine commdefine = new CommDefine();
                    string infoid2;
                    infoid2 = "XM" + commdefine.strDateTimeNow;
                    string manageid;
                    manageid = Getkhjingli(infoid);

                    //放款复核、贷后管理不能流转时，自动跳过
                    state = workFlowCtrl.infostate_update(strtable, keyid, infoid, "审核通过");//修改信息状态
                    state = workFlowCtrl.xm_add(infoid2, CommDefine.lendjianguan, manageid, System.DateTime.Now.ToString(), "申请", infoid, strtable);
                    state = workFlowCtrl.task_add(infoid2, CommDefine.lendjianguan, MenInfo.Stepxh, MenInfo.Stepmenid, "待检出", infoid, strtable);
                }
                else
                {
                    CommDefine commdefine = new CommDefine();
                    string infoid2;
                    infoid2 = "XM" + commdefine.strDateTimeNow;
                    string manageid;
                    manageid = Getkhjingli(infoid);

                    state = workFlowCtrl.infostate_update(strtable, keyid, infoid, infostateset);//修改信息状态
                    state = workFlowCtrl.xm_add(infoid2, nextworkflowname, manageid, System.DateTime.Now.ToString(), "申请", infoid, strtable);
                    state = workFlowCtrl.task_add(infoid2, nextworkflowname, FirstMenInfo.Stepxh, FirstMenInfo.Stepmenid, "待检出", infoid, strtable);
                }
            }
            else if (liucheng == CommDefine.borrowfangkuan)
            {
                nextworkflowname = CommDefine.borrowfangkuanfuhe; infostateset = "待复核";
                FirstMenInfo = workFlowCtrl.getFirstworkflowmen(nextworkflowname);
                if (FirstMenInfo.Stepmenid == null)
                {
                    MenInfo.Workflowname = CommDefine.borrowjianguan;
                    MenInfo.Stepxh = 1;
                    MenInfo.Stepmenid = GetJiandu(infoid);//取得监督人
                    CommDefine commdefine = new CommDefine();
                    string infoid2;
                    infoid2 = "XM" + commdefine.strDateTimeNow;
                    string manageid;
                    manageid = Getkhjingli(infoid);

                    //放款复核、贷后管理不能流转时，自动跳过
                    state = workFlowCtrl.infostate_update(strtable, keyid, infoid, "审核通过");//修改信息状态
                    state = workFlowCtrl.xm_add(infoid2, CommDefine.borrowjianguan, manageid, System.DateTime.Now.ToString(), "申请", infoid, strtable);
                    state = workFlowCtrl.task_add(infoid2, CommDefine.borrowjianguan, MenInfo.Stepxh, MenInfo.Stepmenid, "待检出", infoid, strtable);
                }
                else
                {
                    CommDefine commdefine = new CommDefine();
                    string infoid2;
                    infoid2 = "XM" + commdefine.strDateTimeNow;
                    string manageid;
                    manageid = Getkhjingli(infoid);

                    state = workFlowCtrl.infostate_update(strtable, keyid, infoid, infostateset);//修改信息状态
                    state = workFlowCtrl.xm_add(infoid2, nextworkflowname, manageid, System.DateTime.Now.ToString(), "申请", infoid,strtable);//创建新任务
                    state = workFlowCtrl.task_add(infoid2, nextworkflowname, FirstMenInfo.Stepxh, FirstMenInfo.Stepmenid, "待检出", infoid,strtable);//创建新任务
                }
            }
            else if (liucheng == CommDefine.lendfangkuanfuhe)
            {
                // lendfangkuanfuhe always leads straight to lendjianguan without any first-step
                // check; the record is marked 审核通过 and the task goes to the jiandu name.
                MenInfo.Workflowname = CommDefine.lendjianguan;
                MenInfo.Stepxh = 1;
                MenInfo.Stepmenid = GetJiandu(infoid);//取得监督人
                CommDefine commdefine = new CommDefine();
                string infoid2;
                infoid2 = "XM" + commdefine.strDateTimeNow;
                string manageid;
                manageid = Getkhjingli(infoid);

                state = workFlowCtrl.infostate_update(strtable, keyid, infoid, "审核通过");//修改借款登记信息状态
                state = workFlowCtrl.xm_add(infoid2, CommDefine.lendjianguan, manageid, System.DateTime.Now.ToString(), "申请", infoid, strtable);//创建新任务
                state = workFlowCtrl.task_add(infoid2, CommDefine.lendjianguan, MenInfo.Stepxh, MenInfo.Stepmenid, "待检出", infoid, strtable);//创建新任务
            }
            else if (liucheng == CommDefine.borrowfangkuanfuhe)
            {
                // Borrow-side twin of the branch above, opening borrowjianguan.
                MenInfo.Workflowname = CommDefine.borrowjianguan;
                MenInfo.Stepxh = 1;
                MenInfo.Stepmenid = GetJiandu(infoid);//取得监督人
                CommDefine commdefine = new CommDefine();
                string infoid2;
                infoid2 = "XM" + commdefine.strDateTimeNow;
                string manageid;
                manageid = Getkhjingli(infoid);

                state = workFlowCtrl.infostate_update(strtable, keyid, infoid, "审核通过");//修改借款登记信息状态
                state = workFlowCtrl.xm_add(infoid2, CommDefine.borrowjianguan, manageid, System.DateTime.Now.ToString(), "申请", infoid, strtable);//创建新任务
                state = workFlowCtrl.task_add(infoid2, CommDefine.borrowjianguan, MenInfo.Stepxh, MenInfo.Stepmenid, "待检出", infoid, strtable);//创建新任务
            }
            
            else
            {
            }
        }

        /// <summary>
        /// Opens the detail form for a task, choosing the form class by strtable and passing the
        /// task id, record id, workflow name and mode. parantForm's Name decides which
        /// back-reference is set. Names frmdesk and frmshenhe are cast to those types, so a form
        /// carrying one of those names must really be of that type or the cast throws. frmprocess
        /// and any other name get no back-reference, and unknown tables open nothing.
        /// </summary>
        public void OpenForm(string workflowname,string strtable,string taskid, string xmid, string infoid, string strOptionType, System.Windows.Forms.Form parantForm)
        {

            switch (strtable)
            {
                case "tb_borrowkaihu":
                    frmJieKuanKHInfo frmInfoForm1 = new frmJieKuanKHInfo();
                    frmInfoForm1.BorrowhtId = infoid;
                    frmInfoForm1.Taskid = taskid;
                    frmInfoForm1.OptionType = strOptionType;
                    frmInfoForm1.WorkFlowName = workflowname;
                    switch (parantForm.Name)
                    {
                        case "frmdesk":
                            frmInfoForm1.Objfrmdesk = (jiedaiSystem.Menu.frmdesk)parantForm;
                            break;
                        case "frmshenhe":
                            frmInfoForm1.Objfrmshenhe = (frmshenhe)parantForm;
                            break;
                        case "frmprocess":
                            break;
                    }
                    frmInfoForm1.Show();
                    break;
                case "tb_lenddengji":
                    frmLenddjInfo frmInfoForm2 = new frmLenddjInfo();
                    frmInfoForm2.LendhtId = infoid;
                    frmInfoForm2.Taskid = taskid;
                    frmInfoForm2.OptionType = strOptionType;
                    frmInfoForm2.WorkFlowName= workflowname;
                    switch (parantForm.Name)
                    {
                        case "frmdesk":
                            frmInfoForm2.Objfrmdesk = (jiedaiSystem.Menu.frmdesk)parantForm;
                            break;
                        case "frmshenhe":
                            frmInfoForm2.Objfrmshenhe = (frmshenhe)parantForm;
                            break;
                        case "frmprocess":
                            break;
                    }
                    frmInfoForm2.Show();
                    break;
                case "tb_laifangdj":
                    frmLaiFang frmInfoForm3 = new frmLaiFang();
                    frmInfoForm3.InfoId = infoid;
                    frmInfoForm3.Taskid = taskid;
                    // In the 业务受理 workflow a Shenhe request opens this form in ShouLi mode; every
                    // other combination passes strOptionType through unchanged.
                    if (workflowname == "业务受理" && strOptionType == "Shenhe")
                    {
                        frmInfoForm3.OptionType = "ShouLi";
                    }
                    else
                    {
                        frmInfoForm3.OptionType = strOptionType;
                    }
                    switch (parantForm.Name)
                    {
                        case "frmdesk":
                            frmInfoForm3.Objfrmdesk = (jiedaiSystem.Menu.frmdesk)parantForm;
                            break;
                        case "frmshenhe":
                            frmInfoForm3.Objfrmshenhe = (frmshenhe)parantForm;
                            break;
                        case "frmprocess":
                            break;
                    }
                    frmInfoForm3.Show();
                    break;
                case "tb_customerinfo":
                    frmCustomer frmInfoForm4 = new frmCustomer();
                    frmInfoForm4.InfoId = infoid;
                    frmInfoForm4.Taskid = taskid;
                    frmInfoForm4.WorkFlowName = workflowname;
                    // The customer form always opens in Shouxin mode, whatever strOptionType is.
                    frmInfoForm4.OptionType = "Shouxin";
                    switch (parantForm.Name)
                    {
                        case "frmdesk":
                            frmInfoForm4.Objfrmdesk = (jiedaiSystem.Menu.frmdesk)parantForm;
                            break;
                        case "frmshenhe":
                            frmInfoForm4.Objfrmshenhe = (frmshenhe)parantForm;
                            break;
                        case "frmprocess":
                            break;
                    }
                    frmInfoForm4.Show();
                    break;
                case "tb_jiaofei":
                    frmJiaoFei frmInfoForm5 = new frmJiaoFei();
                    // The fee form receives its document id directly in its textBox2_danjuid text
                    // box rather than through a property.
                    frmInfoForm5.textBox2_danjuid.Text = infoid;
                    frmInfoForm5.Taskid = taskid;
                    frmInfoForm5.Workflowname = workflowname;
                    //如果是复核操作，则与审批一样，没有录入，赋值OptionType =Jiaofei,按钮只有提交和终止
                    if (workflowname==CommDefine.zixunfeijiaofei && strOptionType=="Shenhe")
                    {
                        frmInfoForm5.Text = workflowname;
                        frmInfoForm5.OptionType = "Jiaofei";
                    }
                     else if (workflowname==CommDefine.Lshxfeijiaofei && strOptionType=="Shenhe")
                    {
                        frmInfoForm5.Text = workflowname;
                        frmInfoForm5.OptionType = "Jiaofei";
                    }
                    else if (workflowname==CommDefine.Bshxfeijiaofei && strOptionType=="Shenhe")
                    {
                        frmInfoForm5.Text = workflowname;
                        frmInfoForm5.OptionType = "Jiaofei";
                    }
                    else if (workflowname==CommDefine.Lfuwufeijiaofei && strOptionType=="Shenhe")
                    {
                        frmInfoForm5.Text = workflowname;
                        frmInfoForm5.OptionType = "Jiaofei";
                    }
                    else if (workflowname==CommDefine.Bfuwufeijiaofei && strOptionType=="Shenhe")
                    {
                        frmInfoForm5.Text = workflowname;
                        frmInfoForm5.OptionType = "Jiaofei";
                    }
                    else if (workflowname==CommDefine.danbaofeijiaofei && strOptionType=="Shenhe")
                    {
                        frmInfoForm5.Text = workflowname;
                        frmInfoForm5.OptionType = "Jiaofei";
                    }
                      else
                    {
                        // Any other workflow, or a mode other than Shenhe, keeps the caller's
                        // strOptionType and the form's own title.
                        frmInfoForm5.OptionType = strOptionType;
                    }

                    switch (parantForm.Name)
                    {
                        case "frmdesk":
                            frmInfoForm5.Objfrmdesk = (jiedaiSystem.Menu.frmdesk)parantForm;
                            break;
                        case "frmshenhe":
                            frmInfoForm5.Objfrmshenhe = (frmshenhe)parantForm;
                            break;
                        case "frmprocess":
                            break;
                    }
                    frmInfoForm5.Show();
                    break;
                case "tb_borrowbackplan":
                    // Payment-plan tasks: fukuanfuhe and shoukuanfuhe open the review form, and
                    // every other workflow opens the approval form.
                    if (workflowname == CommDefine.fukuanfuhe || workflowname == CommDefine.shoukuanfuhe)
                    {
                        frmRateCalcFuhe frmshenhe = new frmRateCalcFuhe();
                        frmshenhe.Taskid = taskid;
                        // For this table infoid packs two values as "contract|period"; for example
                        // "HT01|3" gives BorrowhtId HT01 and Qihao 3. Without a '|', array[1]
                        // throws IndexOutOfRangeException.
                        string[] array = infoid.Split('|');
                        frmshenhe.BorrowhtId =array[0] ;
                        frmshenhe.Qihao =array[1] ;
                        if (workflowname == CommDefine.fukuanfuhe)
                        {
                            frmshenhe.OptionType = "Lend";
                        }
                        else
                        {
                            frmshenhe.OptionType = "Borrow";
                        }
                        frmshenhe.WorkFlowName = workflowname;
                        // The review form is shown without any link back to parantForm, unlike the
                        // other cases.
                        frmshenhe.Show();
                    }
                    else
                    {
                        frmRateCalcShenhe frmRateShenhe = new frmRateCalcShenhe();
                        frmRateShenhe.Taskid = taskid;
                        string[] array = infoid.Split('|');
                        frmRateShenhe.BorrowhtId = array[0];
                        frmRateShenhe.Qihao = array[1];
                        frmRateShenhe.DoType = strOptionType;
                        // OptionType is Lend for the three fukuan approvals and Borrow for the
                        // three shoukuan ones; any other workflow name leaves it unset, and the
                        // same holds for BackType below.
                        if (workflowname == CommDefine.tiqianfukuanshenpi || workflowname == CommDefine.yanqifukuanshenpi || workflowname == CommDefine.fukuanshenpi)
                        {
                            frmRateShenhe.OptionType = "Lend";
                        }
                        else if (workflowname == CommDefine.tiqianshoukuanshenpi || workflowname == CommDefine.yanqishoukuanshenpi || workflowname == CommDefine.shoukuanshenpi)
                        {
                            frmRateShenhe.OptionType = "Borrow";
                        }
                        else
                        {
                        }
                        // BackType is Normal, Tiqian or yanqi, depending on which pair of approval
                        // workflows the name belongs to.
                        if (workflowname == CommDefine.fukuanshenpi || workflowname == CommDefine.shoukuanshenpi)
                        {
                            frmRateShenhe.BackType = "Normal";
                        }
                        else if (workflowname == CommDefine.tiqianfukuanshenpi || workflowname == CommDefine.tiqianshoukuanshenpi)
                        {
                            frmRateShenhe.BackType = "Tiqian";
                        }
                        else if (workflowname == CommDefine.yanqifukuanshenpi || workflowname == CommDefine.yanqishoukuanshenpi)
                        {
                            frmRateShenhe.BackType = "yanqi";
                        }
                        else
                        {
                        }
                        // The window title is replaced with the workflow name only in Shenhe mode,
                        // while DoType carries the caller's mode in every case.
                        if (strOptionType == "Shenhe")
                        {
                            frmRateShenhe.Text = workflowname;
                        }
                        frmRateShenhe.WorkFlowName = workflowname;
                        switch (parantForm.Name)
                        {
                            case "frmdesk":
                                frmRateShenhe.Objfrmdesk = (jiedaiSystem.Menu.frmdesk)parantForm;
                                break;
                            case "frmshenhe":
                                frmRateShenhe.Objfrmshenhe = (frmshenhe)parantForm;
                                break;
                            case "frmprocess":
                                break;
                        }
                        frmRateShenhe.Show();
                    }
                    break;
                
                default:
                    break;

            }
        }

        #region 获取待办任务，租后待办事项数
        /// <summary>
        /// 获取待办任务数
        /// </summary>
        /// <returns></returns>
        public int gettasktome_no_num()
        {
            // Counts pending tasks outside 事后监管 workflows that the current user may handle; stays
            // 0 if the query fails.
            int num = 0;
            Search search;
            try
            {
                string bulidsql = "";
                // 系统管理员 sees every such task; other users see only rows whose 审批角色 equals their
                // role or their own name, and the name match covers tasks assigned to a person
                // rather than to a role.
                if (frmMain.Powers == "系统管理员")
                {
                    bulidsql = "select * from view_tasktome_no where 审批流程 not like '%事后监管%' ";
                }
                else
                {
                    // Role and name are spliced into the SQL through SqlQuote, so a quote inside
                    // them, e.g. O'Neil, becomes O''Neil and stays inside the string literal.
                    bulidsql = @"select * from view_tasktome_no where 审批流程 not like '%事后监管%' and (审批角色='" + SqlQuote(frmMain.Powers) + "' or 审批角色='" + SqlQuote(frmMain.TrueName) + @"')";

                }
                DataSet ds = new DataSet();
                search = new Search();
                ds = search.SearchData(bulidsql);
                // Every matching row is loaded only to take the count.
                num = ds.Tables[0].Rows.Count;
            }
            catch (Exception e1)
            {
                // Errors are only written to the console, and the caller receives whatever num
                // held, 0 unless the count was already taken.
                System.Console.WriteLine(e1.Message);
            }
            return num;
        }
        /// <summary>
        /// 获取待检查租后待办事项
        /// </summary>
        /// <returns></returns>
        public int getjianguan_no_num()
        {
            // Counts pending tasks whose 审批流程 contains 事后监管, with the same administrator and
            // role-or-name rules as gettasktome_no_num.
            int num = 0;
            Search search;
            try
            {
                string bulidsql = "";
                if (frmMain.Powers == "系统管理员")
                {
                    bulidsql = "select * from view_tasktome_no where 审批流程 like '%事后监管%' ";
                }
                else
                {
                    bulidsql = @"select * from view_tasktome_no where 审批流程 like '%事后监管%' and (审批角色='" + SqlQuote(frmMain.Powers) + "' or 审批角色='" + SqlQuote(frmMain.TrueName) + @"')";

                }
                DataSet ds = new DataSet();
                search = new Search();
                ds = search.SearchData(bulidsql);
                num = ds.Tables[0].Rows.Count;
            }
            catch (Exception e1)
            {
                System.Console.WriteLine(e1.Message);
            }
            return num;
        }

        /// <summary>
        /// Doubles single quotes for use inside a SQL string literal. null becomes an empty string,
        /// so a missing role or name matches only empty 审批角色 values.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region 取得客户经理、监督人名称等
        /// <summary>
        /// 取得审批后的业务经理姓名
        /// </summary>
        /// <param name="djid"></param>
        /// <returns></returns>
        private string Getkhjingli(string djid)
        {
            // Returns the 客户经理 of the business row for djid. If several rows come back the last
            // one wins, and no row or any error gives an empty string.
            string username = "";
            try
            {
                SqlDataReader dr = null;
                dr = DataUsing.DbManageSql.bussiness_select_bydjid(djid);

                while (dr.Read())
                {
                    username = dr["客户经理"].ToString();
                }
                dr.Close();
            }
            catch
            {
            }
            return username;
        }
        /// <summary>
        /// 借据编号取得监督人名称
        /// </summary>
        /// <param name="djid"></param>
        /// <returns></returns>
        private string GetJiandu(string djid)
        {
            // Returns the jiandu column of the jieju row for djid, with the same last-row and
            // empty-on-error behaviour as Getkhjingli; shenpiafter uses it as the handler of
            // jianguan tasks.
            string username = "";
            try
            {
                SqlDataReader dr = null;
                dr = DataUsing.DbManageSql.jieju_select_bydjid(djid);

                while (dr.Read())
                {
                    username = dr["jiandu"].ToString();
                }
                dr.Close();
            }
            catch
            {
            }
            return username;
        }
        #endregion
    }
}
