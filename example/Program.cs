/*
 * Runs the library's helpers once each and prints the results to the console. It copies a course
 * into a category and back, reads display names, lays out the paging buttons, wraps a course in a
 * MessageResult and compares two users.
 */
using System;
using PandorasBox;
using Priritix.Data;
using Priritix.Models;

// 复制属性：同名属性从课程复制到二级分类
var course = new Course { id = 7, name = "C# 入门", bigid = 2, jiage = 199 };
var category = new CourseCategory();
// Copies the properties that have the same name on both types, so id, name and bigid come across
// from the course.
course.CopyPropertyTo(category);
Console.WriteLine($"CopyPropertyTo: id={category.id} name={category.name} bigid={category.bigid}");
// bigid is excluded by name, so back.bigid keeps the value new Course() gave it.
var back = new Course().CopyPropertyFrom(category, nameof(Course.bigid));
Console.WriteLine($"CopyPropertyFrom: id={back.id} name={back.name} bigid={back.bigid}");

// 显示名称
Console.WriteLine($"ExamItemTypes.Essay: {ExamItemTypes.Essay.GetDisplayName()}");
Console.WriteLine($"Course.name: {DisplayNameHelper.GetDisplayName<Course>(x => x.name)}");

// 分页
int pageCount = Paging.ComputePageCount(230, 10);
// 230 items at 10 per page is exactly 23 pages. The paging tests show that a partial page rounds
// the count up.
Console.Write($"Paging ({pageCount} pages, page 12):");
foreach (PagingInfo info in new Paging(pageCount, 12).Compute())
    Console.Write(info.Type == PagingButton.Ellipsis ? " ..." : $" {info.Type}:{info.Page}");
Console.WriteLine();

// 訊息物件
MessageResult<Course> result = MessageResult<Course>.Success(course);
Console.WriteLine($"MessageResult: Succeed={result.Succeed} Result={result.Result.name}");

// 同一用户
var a = new UserInfo { UserId = 1, UserName = "alice" };
var b = new UserInfo { UserId = 2, UserName = "alice" };
// The user ids differ, but the user names match, so this prints True.
Console.WriteLine($"IsSameUser by name: {a.IsSameUser(b)}");
